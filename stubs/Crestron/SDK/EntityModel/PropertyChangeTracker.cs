// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): batches property changes.
using System;
using System.Collections.Generic;

namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    /// <summary>
    /// Collects property changes; inside a batched update they reach the host together when the batch ends.
    /// </summary>
    public class PropertyChangeTracker
    {
        private readonly List<string> pending = new List<string>();
        private readonly List<IList<string>> published = new List<IList<string>>();
        private int depth;
        private bool notify = true;

        /// <summary>The changes the host received, one list per batch (a change outside a batch is a batch of one).</summary>
        public IReadOnlyList<IList<string>> Published
        {
            get { return published; }
        }

        public IDisposable StartBatchedUpdate(bool notifyOnEnd = true)
        {
            if (depth++ == 0)
            {
                notify = notifyOnEnd;
            }
            return new Batch(this);
        }

        internal void Track(string name)
        {
            pending.Add(name);
            if (depth == 0)
            {
                flush();
            }
        }

        private void end()
        {
            if (--depth == 0)
            {
                flush();
            }
        }

        private void flush()
        {
            if (pending.Count > 0 && notify)
            {
                published.Add(pending.ToArray());
            }
            pending.Clear();
            notify = true;
        }

        private sealed class Batch : IDisposable
        {
            private PropertyChangeTracker tracker;

            public Batch(PropertyChangeTracker tracker)
            {
                this.tracker = tracker;
            }

            public void Dispose()
            {
                tracker?.end();
                tracker = null;
            }
        }
    }
}

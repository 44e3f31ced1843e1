// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): the state behind a Csf state value.
using System;

namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// A state the host reads through the driver's getter: a dynamic state is read anew each time,
    /// any other state once.
    /// </summary>
    public class DriverCsfState<T>
    {
        private readonly Func<T> getter;
        private bool read;
        private T value;

        public DriverCsfState(Func<T> getter)
        {
            this.getter = getter;
        }

        public bool IsDynamic { get; set; }

        public T Value
        {
            get
            {
                if (IsDynamic || !read)
                {
                    value = getter();
                    read = true;
                }
                return value;
            }
        }
    }
}

// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): a named state of a Csf feature.
using System;

namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// A named state the driver hands to the host, read through the getter it was built with.
    /// </summary>
    public class DriverCsfStateValue<T>
    {
        public DriverCsfStateValue(string name, Func<T> getter)
        {
            Name = name;
            State = new DriverCsfState<T>(getter);
        }

        public string Name { get; private set; }

        public DriverCsfState<T> State { get; private set; }

        /// <summary>
        /// The value the host reads.
        /// </summary>
        public object Read()
        {
            return State.Value;
        }
    }
}

// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): a value of a Csf feature the host gets and sets.
using System;
using System.Globalization;

namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// A named value the driver hands to the host with its getter, setter and constraints.
    /// </summary>
    public class DriverExtensionData<T>
    {
        public DriverExtensionData(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Func<T> GetStateValue { get; set; }

        public Action<T> SetStateValue { get; set; }

        public Func<DriverConstraints> GetConstraints { get; set; }

        /// <summary>
        /// The value the host gets.
        /// </summary>
        public object Get()
        {
            return GetStateValue();
        }

        /// <summary>
        /// The host sets a value: it is passed to the driver when its constraints allow it.
        /// </summary>
        /// <returns>false when the value was refused</returns>
        public bool Set(object value)
        {
            DriverConstraints constraints = GetConstraints?.Invoke();
            if (constraints != null && !constraints.Allows(Convert.ToDouble(value, CultureInfo.InvariantCulture)))
            {
                return false;
            }
            SetStateValue((T) Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture));
            return true;
        }
    }
}

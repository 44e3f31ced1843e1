// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Utilities): enum conversion of command parameters.
using System;
using System.Globalization;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.EntityModel.Utilities
{
    public static class GenericEnumUtilities
    {
        /// <summary>
        /// The enum member a parameter names (by name, any case) or numbers.
        /// </summary>
        public static TEnum ConvertEnumPropertyValueToEnum<TEnum>(DriverEntityValue value) where TEnum : struct
        {
            if (value.Value is TEnum)
            {
                return (TEnum)value.Value;
            }
            if (value.Value is string)
            {
                return (TEnum)Enum.Parse(typeof(TEnum), (string)value.Value, true);
            }
            return (TEnum)Enum.ToObject(typeof(TEnum), Convert.ToInt64(value.Value, CultureInfo.InvariantCulture));
        }
    }
}

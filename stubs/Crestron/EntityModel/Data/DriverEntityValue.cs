// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Data): a typed value the host hands to a command.
using System;
using System.Globalization;

namespace Crestron.DeviceDrivers.EntityModel.Data
{
    /// <summary>
    /// One command parameter as the host sends it: the value itself, and its conversions.
    /// </summary>
    public class DriverEntityValue
    {
        public DriverEntityValue(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }

        public object RawValue
        {
            get { return Value; }
        }

        public bool BoolValue
        {
            get { return Convert.ToBoolean(Value, CultureInfo.InvariantCulture); }
        }

        public ushort UShortValue
        {
            get { return Convert.ToUInt16(Value, CultureInfo.InvariantCulture); }
        }

        public decimal DecimalValue
        {
            get { return Convert.ToDecimal(Value, CultureInfo.InvariantCulture); }
        }

        public string StringValue
        {
            get { return Convert.ToString(Value, CultureInfo.InvariantCulture); }
        }

        public static explicit operator string(DriverEntityValue value)
        {
            return value?.StringValue;
        }

        public static explicit operator int(DriverEntityValue value)
        {
            return Convert.ToInt32(value.Value, CultureInfo.InvariantCulture);
        }

        public static explicit operator long(DriverEntityValue value)
        {
            return Convert.ToInt64(value.Value, CultureInfo.InvariantCulture);
        }

        public static explicit operator double(DriverEntityValue value)
        {
            return Convert.ToDouble(value.Value, CultureInfo.InvariantCulture);
        }

        public override string ToString()
        {
            return StringValue;
        }
    }
}

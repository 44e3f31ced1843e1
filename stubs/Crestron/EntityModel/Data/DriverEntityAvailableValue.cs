// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Data): one allowed value of a property.
namespace Crestron.DeviceDrivers.EntityModel.Data
{
    /// <summary>
    /// An allowed value and the label the host shows for it.
    /// </summary>
    public class DriverEntityAvailableValue
    {
        public DriverEntityAvailableValue(string value, string label)
        {
            Value = value;
            Label = label;
        }

        public string Value { get; private set; }
        public string Label { get; private set; }

        public override string ToString()
        {
            return Value;
        }
    }
}

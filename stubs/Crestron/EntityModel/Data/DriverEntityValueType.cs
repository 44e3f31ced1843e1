// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Data): how the host reads a list value.
namespace Crestron.DeviceDrivers.EntityModel.Data
{
    /// <summary>
    /// The kind of the items of a list property.
    /// </summary>
    public enum DriverEntityValueType
    {
        Value,
        Reference
    }
}

// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): a parameter of a Csf command.
namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// The description of a Csf command's parameter; the driver names the type only (its commands pass none).
    /// </summary>
    public class DriverCsfCommandParam
    {
    }
}

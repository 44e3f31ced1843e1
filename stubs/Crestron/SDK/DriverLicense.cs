// Stand-in for the host's licence service (Crestron.DeviceDrivers.SDK). It always refuses: this host has no licence for the driver.
namespace Crestron.DeviceDrivers.SDK
{
    public static class DriverLicense
    {
        /// <summary>
        /// The host's licence answer for a driver entity.
        /// </summary>
        public static bool IsLicensed(string controllerId)
        {
            return false;
        }
    }
}

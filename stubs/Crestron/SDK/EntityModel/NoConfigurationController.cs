// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): an entity without configuration.
namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    public sealed class NoConfigurationController : IConfigurationController
    {
        public static readonly NoConfigurationController Instance = new NoConfigurationController();

        private NoConfigurationController()
        {
        }
    }
}

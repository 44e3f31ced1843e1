// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): a child entity handed to the host.
namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    /// <summary>
    /// A child entity published under its controller id, with the controller that configures it.
    /// </summary>
    public class ConfigurableDriverEntity
    {
        public ConfigurableDriverEntity(string controllerId, BaseDriverEntity entity, IConfigurationController configurationController)
        {
            ControllerId = controllerId;
            Entity = entity;
            ConfigurationController = configurationController;
        }

        public string ControllerId { get; private set; }
        public BaseDriverEntity Entity { get; private set; }
        public IConfigurationController ConfigurationController { get; private set; }
    }
}

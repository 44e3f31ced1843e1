// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): what configures a published entity.
namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    public interface IConfigurationController
    {
    }
}

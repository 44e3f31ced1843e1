/*
 * Lets a driver reset a device either to its factory state or to its defaults. Each method returns
 * Failure when its callback is missing, and otherwise calls it and returns null for success; the
 * static class names the two methods.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;

    public class SOLNOTECDeviceConfiguration
    {
        #region Member Properties
        public Action onFactoryReset { get; set; }
        public Action onResetToDefaults { get; set; }
        public bool hasFactoryReset { get; set; }
        public bool hasResetToDefaults { get; set; }
        #endregion
        #region Methods
        public object FactoryReset() { if (onFactoryReset == null) return DriverEntityCommandResult.Failure; onFactoryReset(); return null; }
        public object ResetToDefaults() { if (onResetToDefaults == null) return DriverEntityCommandResult.Failure; onResetToDefaults(); return null; }
        #endregion
    }

    public static class SOLNOTECDeviceConfigurationMethods
    {
        public const string FACTORY_RESET = "factoryReset";
        public const string RESET_TO_DEFAULTS = "resetToDefaults";
    }
}

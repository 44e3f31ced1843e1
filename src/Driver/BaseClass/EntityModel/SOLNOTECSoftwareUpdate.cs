/*
 * Holds whether automatic updates are on, plus two parameterless callbacks for enabling and
 * disabling them, each member with a has-flag. Setting isAutoUpdateEnabled invokes neither
 * callback.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECSoftwareUpdate
    {
        #region Member Properties
        public Action onDisableAutoUpdate { get; set; }
        public Action onEnableAutoUpdate { get; set; }
        public bool isAutoUpdateEnabled { get; set; }
        public bool hasDisableAutoUpdate { get; set; }
        public bool hasEnableAutoUpdate { get; set; }
        public bool hasIsAutoUpdateEnabled { get; set; }
        #endregion
    }
}

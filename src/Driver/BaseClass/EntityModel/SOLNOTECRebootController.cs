namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECRebootController
    {
        #region Member Properties
        public Action onReboot { get; set; }
        public bool rebootRequired { get; set; }
        public SOLNOTECRebootControllerRebootStatus status { get; set; }
        public bool hasReboot { get; set; }
        public bool hasRebootRequired { get; set; }
        public bool hasStatus { get; set; }
        #endregion
    }

    public enum SOLNOTECRebootControllerRebootStatus
    {
        idle,
        rebooting,
        failed
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECShadeTiltLimitSettings
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onClearUpperLimit { get; set; }
        public Action onSetUpperLimit { get; set; }
        public Action onStartTiltDown { get; set; }
        public Action onStartTiltUp { get; set; }
        public Action onStopTilt { get; set; }
        public bool hasClearUpperLimit { get; set; }
        public bool hasSetUpperLimit { get; set; }
        public bool hasStartTiltDown { get; set; }
        public bool hasStartTiltUp { get; set; }
        public bool hasStopTilt { get; set; }
        public bool isUpperLimitSet { get; set; }
        public bool hasIsUpperLimitSet { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

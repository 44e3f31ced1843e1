namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    /// <summary>
    /// Tilt limit commands. Only the upper limit can be set or cleared, and isUpperLimitSet is
    /// written by the driver, not by onSetUpperLimit or onClearUpperLimit.
    /// </summary>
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

    /// <summary>
    /// The direction in which the upper tilt limit is adjusted when it is set or cleared.
    /// </summary>
    public enum SOLNOTECShadeTiltLimitSettingsAdjustmentDirection
    {
        up,
        down
    }

    /// <summary>
    /// How a tilt starts: one step, or continuously until stopped.
    /// </summary>
    public enum SOLNOTECShadeTiltLimitSettingsJogType
    {
        step,
        continuous
    }

    /// <summary>
    /// The tilt limit whose adjustment is stopped.
    /// </summary>
    public enum SOLNOTECShadeTiltLimitSettingsLimitType
    {
        upper,
        lower
    }
}

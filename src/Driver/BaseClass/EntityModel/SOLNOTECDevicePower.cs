/*
 * Holds a device's power state, ready times and has flags, with PowerOff, PowerOn and PowerToggle
 * wrapping the onOff, onOn and onToggle callbacks. Each wrapper returns
 * DriverEntityCommandResult.Failure when its callback is null; otherwise it runs the callback and
 * returns null. None of the wrappers changes state.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECDevicePower
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onOff { get; set; }
        public Action onOn { get; set; }
        public Action onToggle { get; set; }
        /// <summary>
        /// The four ready times are long values with no unit given here. Each has its own has flag,
        /// and the two current ready times also have hasSet flags.
        /// </summary>
        public long defaultReadyTimeAfterPowerOff { get; set; }
        public long defaultReadyTimeAfterPowerOn { get; set; }
        public long readyTimeAfterPowerOff { get; set; }
        public long readyTimeAfterPowerOn { get; set; }
        public SOLNOTECDevicePowerState state { get; set; }
        public bool hasOff { get; set; }
        public bool hasOn { get; set; }
        public bool hasToggle { get; set; }
        public bool hasDefaultReadyTimeAfterPowerOff { get; set; }
        public bool hasDefaultReadyTimeAfterPowerOn { get; set; }
        public bool hasReadyTimeAfterPowerOff { get; set; }
        public bool hasReadyTimeAfterPowerOn { get; set; }
        public bool hasSetReadyTimeAfterPowerOff { get; set; }
        public bool hasSetReadyTimeAfterPowerOn { get; set; }
        public bool hasState { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
        #region Methods
        /// <summary>
        /// The has flags are not consulted, so PowerOff runs onOff even when hasOff is false, and
        /// returns Failure only when onOff is null.
        /// </summary>
        public object PowerOff() { if (onOff == null) return DriverEntityCommandResult.Failure; onOff(); return null; }
        public object PowerOn() { if (onOn == null) return DriverEntityCommandResult.Failure; onOn(); return null; }
        public object PowerToggle() { if (onToggle == null) return DriverEntityCommandResult.Failure; onToggle(); return null; }
        #endregion
    }

    /// <summary>
    /// The power state of the device, with the transitions between off and on.
    /// </summary>
    public enum SOLNOTECDevicePowerState
    {
        off,
        on,
        warmingUp,
        coolingDown
    }
}

/*
 * Holds a power bank's on state, control mode, cycle-power delay and load count, with has flags
 * and callbacks. invokeonIsOn reports a new on state to onIsOn when one is attached, without
 * writing isOn.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECPowerBank
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsOn { get; set; }
        public Action onCyclePower { get; set; }
        public Action onOff { get; set; }
        public Action onOn { get; set; }
        public Action onToggle { get; set; }
        /// <summary>
        /// onSetControlMode takes a string, whereas controlMode holds the
        /// SOLNOTECPowerBankControlMode enum declared below; nothing in this class converts between
        /// the two.
        /// </summary>
        public Action<string> onSetControlMode { get; set; }
        public Action<double> onSetCyclePowerDelay { get; set; }
        public bool isOn { get; set; }
        public bool hasCyclePower { get; set; }
        public bool hasIsOn { get; set; }
        public bool hasOff { get; set; }
        public bool hasOn { get; set; }
        public bool hasToggle { get; set; }
        public SOLNOTECPowerBankControlMode controlMode { get; set; }
        /// <summary>
        /// cyclePowerDelay is a double with cyclePowerDelayRange beside it. No member here keeps
        /// the delay inside that range.
        /// </summary>
        public double cyclePowerDelay { get; set; }
        public SOLNOTECRange cyclePowerDelayRange { get; set; }
        public long numberOfLoads { get; set; }
        public bool hasControlMode { get; set; }
        public bool hasCyclePowerDelay { get; set; }
        public bool hasNumberOfLoads { get; set; }
        public bool hasSetControlMode { get; set; }
        public bool hasSetCyclePowerDelay { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsOn(bool param)
        {
            onIsOn?.Invoke(param);
        }
        #endregion-----------------------------------------
    }

    /// <summary>
    /// How a power bank's outlets are controlled: normally (on/off/cycle), or held always on or always off.
    /// </summary>
    public enum SOLNOTECPowerBankControlMode
    {
        /// <summary>
        /// An unassigned controlMode holds normal, the first value and the enum's default.
        /// </summary>
        normal,
        alwaysOn,
        alwaysOff
    }
}

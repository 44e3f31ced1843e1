/*
 * Holds a shade motor's jog, lockout and maximum movement times with their ranges, its remote
 * switch type and its incline callbacks, plus has flags and string keys. invokeonIncline and
 * invokeonJogInclineState forward their value to the matching callback when one is attached, and
 * store nothing.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Newtonsoft.Json.Linq;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECShadeAdvancedMotorControls
    {
        /// <summary>
        /// KEY_PROPERTY_ constants name properties and KEY_ACTION_ constants the set actions. Being
        /// const, their text is copied into using code at compile time. The maximum movement time
        /// pairs with the movementTimeRange key rather than a maximum-named one.
        /// </summary>
        public const string KEY_PROPERTY_JOGTIME = "jogTime";
        public const string KEY_PROPERTY_JOGTIMERANGE = "jogTimeRange";
        public const string KEY_PROPERTY_LOCKOUTTIME = "lockoutTime";
        public const string KEY_PROPERTY_LOCKOUTTIMERANGE = "lockoutTimeRange";
        public const string KEY_PROPERTY_MAXIMUMMOVEMENTTIME = "maximumMovementTime";
        public const string KEY_PROPERTY_MOVEMENTTIMERANGE = "movementTimeRange";
        public const string KEY_PROPERTY_REMOTESWITCHTYPE = "remoteSwitchType";
        public const string KEY_ACTION_SETJOGTIME = "setJogTime";
        public const string KEY_ACTION_SETLOCKOUTTIME = "setLockoutTime";
        public const string KEY_ACTION_SETMAXIMUMMOVEMENTTIME = "setMaximumMovementTime";
        public const string KEY_ACTION_SETREMOTESWITCHTYPE = "setRemoteSwitchType";

        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<SOLNOTECShadeAdvancedMotorControlsIncline> onIncline { get; set; }
        public Action<SOLNOTECShadeAdvancedMotorControlsJogInclineState> onJogInclineState { get; set; }
        /// <summary>
        /// onSetJogInclineState takes the same enum as onJogInclineState but has no invoke method;
        /// the holder calls it directly.
        /// </summary>
        public Action<SOLNOTECShadeAdvancedMotorControlsJogInclineState> onSetJogInclineState { get; set; }
        /// <summary>
        /// The three times are long values, each with a SOLNOTECRange field below. No member here
        /// keeps a time inside its range.
        /// </summary>
        public long jogTime { get; set; }
        public long lockoutTime { get; set; }
        public long maximumMovementTime { get; set; }
        /// <summary>
        /// Holds the enum declared at the end of this file, so an unassigned remoteSwitchType reads
        /// as momentary, its first value.
        /// </summary>
        public SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode remoteSwitchType { get; set; }
        public SOLNOTECRange jogTimeRange { get; set; }
        public SOLNOTECRange lockoutTimeRange { get; set; }
        public SOLNOTECRange movementTimeRange { get; set; }
        public bool hasJogTime { get; set; }
        public bool hasLockoutTime { get; set; }
        public bool hasMaximumMovementTime { get; set; }
        public bool hasRemoteSwitchType { get; set; }
        /// <summary>
        /// The four hasSet flags have no matching callbacks in this class; they only record which
        /// set actions are available.
        /// </summary>
        public bool hasSetJogTime { get; set; }
        public bool hasSetLockoutTime { get; set; }
        public bool hasSetMaximumMovementTime { get; set; }
        public bool hasSetRemoteSwitchType { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIncline(SOLNOTECShadeAdvancedMotorControlsIncline param)
        {
            onIncline?.Invoke(param);
        }
        public void invokeonJogInclineState(SOLNOTECShadeAdvancedMotorControlsJogInclineState param)
        {
            onJogInclineState?.Invoke(param);
        }
        #endregion-----------------------------------------
    }

    /// <summary>
    /// How a wired remote switch drives the motor: momentary presses or maintained contacts.
    /// </summary>
    public enum SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode
    {
        momentary,
        maintained
    }
}

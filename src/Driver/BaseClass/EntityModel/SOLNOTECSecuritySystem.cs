/*
 * Models a security panel: its arming mode (a fixed enum value or a custom string), its alarm,
 * delay and failure flags, its emulated keypad buttons and lights, and the arming operations it
 * supports. String constants name the host properties and actions, and most of them have a
 * matching has-flag. Four callbacks each receive the SOLNOTECAction of a single execution, which
 * carries the host's parameters. Values and flags are independent auto-properties, so a writer
 * sets each one itself.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECSecuritySystem : INotifyPropertyChanged
    {
        /// <summary>
        /// Each key's string equals, in camelCase, the name of the property or action it keys; keep
        /// the two identical when renaming either.
        /// </summary>
        public const string KEY_PROPERTY_ARMINGMODE = "armingMode";
        public const string KEY_PROPERTY_CUSTOMARMINGMODE = "customArmingMode";
        public const string KEY_PROPERTY_CUSTOMARMINGOPERATIONS = "customArmingOperations";
        public const string KEY_PROPERTY_EMULATEDFUNCTIONBUTTONS = "emulatedFunctionButtons";
        public const string KEY_PROPERTY_EMULATEDINDICATORLIGHTS = "emulatedIndicatorLights";
        public const string KEY_PROPERTY_ISALARMACTIVE = "isAlarmActive";
        public const string KEY_PROPERTY_ISBURGLARALARMACTIVE = "isBurglarAlarmActive";
        public const string KEY_PROPERTY_ISENTRYDELAYACTIVE = "isEntryDelayActive";
        public const string KEY_PROPERTY_ISEXITDELAYACTIVE = "isExitDelayActive";
        public const string KEY_PROPERTY_ISFIREALARMACTIVE = "isFireAlarmActive";
        public const string KEY_PROPERTY_ISMEDICALALARMACTIVE = "isMedicalAlarmActive";
        public const string KEY_PROPERTY_ISPOWERFAILURE = "isPowerFailure";
        public const string KEY_PROPERTY_ISREADY = "isReady";
        public const string KEY_PROPERTY_ISTAMPERALARMACTIVE = "isTamperAlarmActive";
        public const string KEY_PROPERTY_ISTELCOFAILURE = "isTelcoFailure";
        public const string KEY_PROPERTY_SUPPORTEDARMINGOPERATIONS = "supportedArmingOperations";
        public const string KEY_ACTION_SETARMINGMODE = "setArmingMode";
        public const string KEY_ACTION_SETCUSTOMARMINGMODE = "setCustomArmingMode";
        public const string KEY_ACTION_TRIGGERFUNCTIONBUTTON = "triggerFunctionButton";

        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Each handler gets the SOLNOTECAction of one execution; its indexer returns the value the
        /// host passed for a named parameter and throws KeyNotFoundException for a name the host
        /// did not pass.
        /// </summary>
        public Action<SOLNOTECAction> onDisarm { get; set; }
        public Action<SOLNOTECAction> onNightArm { get; set; }
        public Action<SOLNOTECAction> onSnooze { get; set; }
        public Action<SOLNOTECAction> onStayArm { get; set; }
        /// <summary>
        /// A new system reports disarmed, the enum's first value.
        /// </summary>
        public SOLNOTECSecuritySystemArmingMode armingMode { get; set; }
        public string customArmingMode { get; set; }
        public List<SOLNOTECBaseDevice> customArmingOperations { get; set; }
        /// <summary>
        /// Buttons and lights are keyed by string, and nothing here keeps a key equal to the label
        /// inside its entry.
        /// </summary>
        public Dictionary<string, SOLNOTECSecuritySystemFunctionButton> emulatedFunctionButtons { get; set; }
        public Dictionary<string, SOLNOTECSecuritySystemIndicatorLight> emulatedIndicatorLights { get; set; }
        /// <summary>
        /// isAlarmActive is its own flag, not derived from the burglar, fire, medical or tamper
        /// flags.
        /// </summary>
        public bool isAlarmActive { get; set; }
        public bool isBurglarAlarmActive { get; set; }
        public bool isEntryDelayActive { get; set; }
        public bool isExitDelayActive { get; set; }
        public bool isFireAlarmActive { get; set; }
        public bool isMedicalAlarmActive { get; set; }
        public bool isPowerFailure { get; set; }
        public bool isReady { get; set; }
        public bool isTamperAlarmActive { get; set; }
        public bool isTelcoFailure { get; set; }
        /// <summary>
        /// Lists the operations the panel can perform, separately from the armingMode it is
        /// currently in.
        /// </summary>
        public List<SOLNOTECSecuritySystemArmingOperation> supportedArmingOperations { get; set; }
        public bool hasArmingMode { get; set; }
        public bool hasCustomArmingMode { get; set; }
        public bool hasEmulatedFunctionButtons { get; set; }
        public bool hasEmulatedIndicatorLights { get; set; }
        public bool hasIsAlarmActive { get; set; }
        public bool hasIsBurglarAlarmActive { get; set; }
        public bool hasIsEntryDelayActive { get; set; }
        public bool hasIsExitDelayActive { get; set; }
        public bool hasIsFireAlarmActive { get; set; }
        public bool hasIsMedicalAlarmActive { get; set; }
        public bool hasIsPowerFailure { get; set; }
        public bool hasIsReady { get; set; }
        public bool hasIsTamperAlarmActive { get; set; }
        public bool hasIsTelcoFailure { get; set; }
        public bool hasSupportedArmingOperations { get; set; }
        /// <summary>
        /// These action flags correspond to the three KEY_ACTION constants; the four on callbacks
        /// have no flags of their own.
        /// </summary>
        public bool hasSetArmingMode { get; set; }
        public bool hasSetCustomArmingMode { get; set; }
        public bool hasTriggerFunctionButton { get; set; }
        #endregion
    }

    /// <summary>
    /// The arming state of a security system (or of an area); setArmingMode takes it as an integer.
    /// </summary>
    public enum SOLNOTECSecuritySystemArmingMode
    {
        /// <summary>
        /// Declaration order fixes the integers: disarmed 0, away 1, stay 2, night 3, instant 4,
        /// vacation 5, custom 6. Reordering the values changes what an integer given to
        /// setArmingMode means.
        /// </summary>
        disarmed,
        away,
        stay,
        night,
        instant,
        vacation,
        custom
    }

    /// <summary>
    /// An arming operation the security system supports.
    /// </summary>
    public enum SOLNOTECSecuritySystemArmingOperation
    {
        /// <summary>
        /// The values 0 to 5 line up with the first six arming modes (disarm 0 with disarmed 0,
        /// armAway 1 with away 1, and so on), and no operation corresponds to custom.
        /// </summary>
        disarm,
        armAway,
        armStay,
        armNight,
        armInstant,
        armVacation
    }

    /// <summary>
    /// A keypad function button the driver emulates, keyed by its label; triggerFunctionButton(label) presses it.
    /// </summary>
    public class SOLNOTECSecuritySystemFunctionButton
    {
        public string label { get; set; }
    }

    /// <summary>
    /// A keypad indicator light the driver emulates, keyed by its label.
    /// </summary>
    public class SOLNOTECSecuritySystemIndicatorLight
    {
        /// <summary>
        /// isOn is false for a new light.
        /// </summary>
        public string label { get; set; }
        public bool isOn { get; set; }
    }
}

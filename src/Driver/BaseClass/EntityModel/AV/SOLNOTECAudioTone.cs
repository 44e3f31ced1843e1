/*
 * Models tone control. Bass and treble levels are each kept both in decibels and as relative
 * values, each with its own range, alongside tone-control and loudness on/off states and a set of
 * named profiles. Seventeen commands pass through to delegates set by the driver. Raise and lower
 * always pass SOLNOTECCommandFunction.press, setters pass their argument unchanged, and on/off,
 * toggle and default commands pass nothing. A missing delegate makes a command return
 * DriverEntityCommandResult.Failure, otherwise null. No command writes a state property, so the
 * driver must report new levels and flags by setting the properties.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.SDK;

    [SOLNOTECApi("audioTone")]
    public class SOLNOTECAudioTone
    {
        /// <summary>
        /// Every has* flag in this class starts true and is reached only through its property. No
        /// command checks its own flag before calling its delegate.
        /// </summary>
        private bool m_HasActiveProfile = true;
        /// <summary>
        /// Starts as an empty string rather than null, and setProfile does not update it.
        /// </summary>
        private string m_ActiveProfile = string.Empty;
        /// <summary>
        /// Starts as a new SOLNOTECRange instance, as do the other three ranges. setBassDecibels
        /// passes its argument on without comparing it to this range.
        /// </summary>
        private SOLNOTECRange m_BassDecibelRange = new SOLNOTECRange();
        private bool m_HasBassDecibels = true;
        /// <summary>
        /// The double state values start at 0 until the driver sets them. A zero therefore does not
        /// show whether a level was ever reported.
        /// </summary>
        private double m_BassDecibels;
        private bool m_HasBassRelative = true;
        /// <summary>
        /// bassRelative and bassDecibels are stored separately, and nothing here converts one into
        /// the other or keeps them in step. A driver that sets one must also set the other for them
        /// to agree.
        /// </summary>
        private double m_BassRelative;
        private SOLNOTECRange m_BassRelativeRange = new SOLNOTECRange();
        private bool m_HasIsControlOn = true;
        private bool m_IsControlOn;
        private bool m_HasIsLoudnessOn = true;
        private bool m_IsLoudnessOn;
        /// <summary>
        /// Starts as an empty list. setProfile never looks a name up in it, so the list is
        /// informational only within this class.
        /// </summary>
        private List<string> m_SupportedProfiles = new List<string>();
        private SOLNOTECRange m_TrebleDecibelRange = new SOLNOTECRange();
        private bool m_HasTrebleDecibels = true;
        private double m_TrebleDecibels;
        private bool m_HasTrebleRelative = true;
        /// <summary>
        /// Like the bass pair, trebleRelative is held apart from trebleDecibels, and nothing here
        /// derives one from the other.
        /// </summary>
        private double m_TrebleRelative;
        private SOLNOTECRange m_TrebleRelativeRange = new SOLNOTECRange();
        private bool m_HasControlOff = true;
        /// <summary>
        /// Each on/off and toggle delegate takes no arguments, so its handler gets no hint of the
        /// current isControlOn or isLoudnessOn value.
        /// </summary>
        public Action onControlOff;
        private bool m_HasControlOn = true;
        public Action onControlOn;
        private bool m_HasLoudnessOff = true;
        public Action onLoudnessOff;
        private bool m_HasLoudnessOn = true;
        public Action onLoudnessOn;
        private bool m_HasLowerBass = true;
        /// <summary>
        /// The four step delegates receive a SOLNOTECCommandFunction, but the step commands below
        /// only ever pass press.
        /// </summary>
        public Action<SOLNOTECCommandFunction> onLowerBass;
        private bool m_HasLowerTreble = true;
        public Action<SOLNOTECCommandFunction> onLowerTreble;
        private bool m_HasRaiseBass = true;
        public Action<SOLNOTECCommandFunction> onRaiseBass;
        private bool m_HasRaiseTreble = true;
        public Action<SOLNOTECCommandFunction> onRaiseTreble;
        private bool m_HasSetBassDecibels = true;
        public Action<double> onSetBassDecibels;
        private bool m_HasSetBassRelative = true;
        public Action<double> onSetBassRelative;
        private bool m_HasSetBassToDefault = true;
        public Action onSetBassToDefault;
        private bool m_HasSetProfile = true;
        public Action<string> onSetProfile;
        private bool m_HasSetTrebleDecibels = true;
        public Action<double> onSetTrebleDecibels;
        private bool m_HasSetTrebleRelative = true;
        public Action<double> onSetTrebleRelative;
        private bool m_HasSetTrebleToDefault = true;
        public Action onSetTrebleToDefault;
        private bool m_HasToggleControl = true;
        public Action onToggleControl;
        private bool m_HasToggleLoudness = true;
        public Action onToggleLoudness;
        public CommandDelegate onTurnOffControl;
        public CommandDelegate onTurnOnControl;
        public CommandDelegate onTurnOffLoudness;
        public CommandDelegate onTurnOnLoudness;
        public CommandDelegate onSetBassToDefaultLevel;
        public CommandDelegate onSetTrebleToDefaultLevel;

        public bool hasActiveProfile
        {
            get { return m_HasActiveProfile; }
            set { m_HasActiveProfile = value; }
        }

        public string activeProfile
        {
            get { return m_ActiveProfile; }
            set { m_ActiveProfile = value; }
        }

        public SOLNOTECRange bassDecibelRange
        {
            get { return m_BassDecibelRange; }
            set { m_BassDecibelRange = value; }
        }

        public bool hasBassDecibels
        {
            get { return m_HasBassDecibels; }
            set { m_HasBassDecibels = value; }
        }

        public double bassDecibels
        {
            get { return m_BassDecibels; }
            set { m_BassDecibels = value; }
        }

        public bool hasBassRelative
        {
            get { return m_HasBassRelative; }
            set { m_HasBassRelative = value; }
        }

        public double bassRelative
        {
            get { return m_BassRelative; }
            set { m_BassRelative = value; }
        }

        public SOLNOTECRange bassRelativeRange
        {
            get { return m_BassRelativeRange; }
            set { m_BassRelativeRange = value; }
        }

        public bool hasIsControlOn
        {
            get { return m_HasIsControlOn; }
            set { m_HasIsControlOn = value; }
        }

        public bool isControlOn
        {
            get { return m_IsControlOn; }
            set { m_IsControlOn = value; }
        }

        public bool hasIsLoudnessOn
        {
            get { return m_HasIsLoudnessOn; }
            set { m_HasIsLoudnessOn = value; }
        }

        public bool isLoudnessOn
        {
            get { return m_IsLoudnessOn; }
            set { m_IsLoudnessOn = value; }
        }

        public List<string> supportedProfiles
        {
            get { return m_SupportedProfiles; }
            set { m_SupportedProfiles = value; }
        }

        public SOLNOTECRange trebleDecibelRange
        {
            get { return m_TrebleDecibelRange; }
            set { m_TrebleDecibelRange = value; }
        }

        public bool hasTrebleDecibels
        {
            get { return m_HasTrebleDecibels; }
            set { m_HasTrebleDecibels = value; }
        }

        public double trebleDecibels
        {
            get { return m_TrebleDecibels; }
            set { m_TrebleDecibels = value; }
        }

        public bool hasTrebleRelative
        {
            get { return m_HasTrebleRelative; }
            set { m_HasTrebleRelative = value; }
        }

        public double trebleRelative
        {
            get { return m_TrebleRelative; }
            set { m_TrebleRelative = value; }
        }

        public SOLNOTECRange trebleRelativeRange
        {
            get { return m_TrebleRelativeRange; }
            set { m_TrebleRelativeRange = value; }
        }

        public bool hasControlOff
        {
            get { return m_HasControlOff; }
            set { m_HasControlOff = value; }
        }

        public bool hasControlOn
        {
            get { return m_HasControlOn; }
            set { m_HasControlOn = value; }
        }

        public bool hasLoudnessOff
        {
            get { return m_HasLoudnessOff; }
            set { m_HasLoudnessOff = value; }
        }

        public bool hasLoudnessOn
        {
            get { return m_HasLoudnessOn; }
            set { m_HasLoudnessOn = value; }
        }

        public bool hasLowerBass
        {
            get { return m_HasLowerBass; }
            set { m_HasLowerBass = value; }
        }

        public bool hasLowerTreble
        {
            get { return m_HasLowerTreble; }
            set { m_HasLowerTreble = value; }
        }

        public bool hasRaiseBass
        {
            get { return m_HasRaiseBass; }
            set { m_HasRaiseBass = value; }
        }

        public bool hasRaiseTreble
        {
            get { return m_HasRaiseTreble; }
            set { m_HasRaiseTreble = value; }
        }

        public bool hasSetBassDecibels
        {
            get { return m_HasSetBassDecibels; }
            set { m_HasSetBassDecibels = value; }
        }

        public bool hasSetBassRelative
        {
            get { return m_HasSetBassRelative; }
            set { m_HasSetBassRelative = value; }
        }

        public bool hasSetBassToDefault
        {
            get { return m_HasSetBassToDefault; }
            set { m_HasSetBassToDefault = value; }
        }

        public bool hasSetProfile
        {
            get { return m_HasSetProfile; }
            set { m_HasSetProfile = value; }
        }

        public bool hasSetTrebleDecibels
        {
            get { return m_HasSetTrebleDecibels; }
            set { m_HasSetTrebleDecibels = value; }
        }

        public bool hasSetTrebleRelative
        {
            get { return m_HasSetTrebleRelative; }
            set { m_HasSetTrebleRelative = value; }
        }

        public bool hasSetTrebleToDefault
        {
            get { return m_HasSetTrebleToDefault; }
            set { m_HasSetTrebleToDefault = value; }
        }

        public bool hasToggleControl
        {
            get { return m_HasToggleControl; }
            set { m_HasToggleControl = value; }
        }

        public bool hasToggleLoudness
        {
            get { return m_HasToggleLoudness; }
            set { m_HasToggleLoudness = value; }
        }

        /// <summary>
        /// Neither controlOff nor controlOn touches isControlOn, and the loudness pair leaves
        /// isLoudnessOn alone. The handlers or the driver must write those properties.
        /// </summary>
        public object controlOff() { if (onControlOff == null) return DriverEntityCommandResult.Failure; onControlOff(); return null; }
        public object controlOn() { if (onControlOn == null) return DriverEntityCommandResult.Failure; onControlOn(); return null; }
        public object loudnessOff() { if (onLoudnessOff == null) return DriverEntityCommandResult.Failure; onLoudnessOff(); return null; }
        public object loudnessOn() { if (onLoudnessOn == null) return DriverEntityCommandResult.Failure; onLoudnessOn(); return null; }
        /// <summary>
        /// lowerBass, lowerTreble, raiseBass and raiseTreble each send press only, so a handler
        /// that tells press apart from other values will see nothing else from these methods.
        /// </summary>
        public object lowerBass() { if (onLowerBass == null) return DriverEntityCommandResult.Failure; onLowerBass(SOLNOTECCommandFunction.press); return null; }
        public object lowerTreble() { if (onLowerTreble == null) return DriverEntityCommandResult.Failure; onLowerTreble(SOLNOTECCommandFunction.press); return null; }
        public object raiseBass() { if (onRaiseBass == null) return DriverEntityCommandResult.Failure; onRaiseBass(SOLNOTECCommandFunction.press); return null; }
        public object raiseTreble() { if (onRaiseTreble == null) return DriverEntityCommandResult.Failure; onRaiseTreble(SOLNOTECCommandFunction.press); return null; }
        /// <summary>
        /// The decibel value reaches onSetBassDecibels without clamping. For example,
        /// setBassDecibels(12.5) calls onSetBassDecibels(12.5) even when bassDecibelRange is
        /// narrower.
        /// </summary>
        public object setBassDecibels(double decibels) { if (onSetBassDecibels == null) return DriverEntityCommandResult.Failure; onSetBassDecibels(decibels); return null; }
        /// <summary>
        /// The relative value is passed on unchanged, and bassRelativeRange is not consulted.
        /// </summary>
        public object setBassRelative(double relative) { if (onSetBassRelative == null) return DriverEntityCommandResult.Failure; onSetBassRelative(relative); return null; }
        /// <summary>
        /// Carries no target level, so the handler decides what the default is. bassDecibels and
        /// bassRelative stay unchanged here.
        /// </summary>
        public object setBassToDefault() { if (onSetBassToDefault == null) return DriverEntityCommandResult.Failure; onSetBassToDefault(); return null; }
        /// <summary>
        /// The profile reaches onSetProfile as given, including null or a name missing from
        /// supportedProfiles.
        /// </summary>
        public object setProfile(string profile) { if (onSetProfile == null) return DriverEntityCommandResult.Failure; onSetProfile(profile); return null; }
        /// <summary>
        /// Same as setBassDecibels: passed on unclamped, with trebleDecibelRange unchecked.
        /// </summary>
        public object setTrebleDecibels(double decibels) { if (onSetTrebleDecibels == null) return DriverEntityCommandResult.Failure; onSetTrebleDecibels(decibels); return null; }
        public object setTrebleRelative(double relative) { if (onSetTrebleRelative == null) return DriverEntityCommandResult.Failure; onSetTrebleRelative(relative); return null; }
        public object setTrebleToDefault() { if (onSetTrebleToDefault == null) return DriverEntityCommandResult.Failure; onSetTrebleToDefault(); return null; }
        /// <summary>
        /// onToggleControl and onToggleLoudness get no current state, so their handlers must decide
        /// which way to switch.
        /// </summary>
        public object toggleControl() { if (onToggleControl == null) return DriverEntityCommandResult.Failure; onToggleControl(); return null; }
        public object toggleLoudness() { if (onToggleLoudness == null) return DriverEntityCommandResult.Failure; onToggleLoudness(); return null; }
    }
}

/*
 * Holds one security zone's armed, alarm, bypass and sensor states, with has flags, callbacks and
 * string keys. The four invoke methods report armed, alarm-triggered, bypass and alarm-state
 * changes to their callbacks, skipping null ones and storing nothing. Command callbacks such as
 * onArm or onToggleBypass have no wrapper here and are called directly by whoever holds the zone.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECSecuritySystemZone
    {
        /// <summary>
        /// String keys for the bypass, fault, presence, tamper and type properties and for the
        /// bypass and unbypass actions. Being const, their text is copied into each using assembly
        /// at compile time, so a changed value needs those assemblies rebuilt.
        /// </summary>
        public const string KEY_PROPERTY_ISBYPASSED = "isBypassed";
        public const string KEY_PROPERTY_ISFAULTED = "isFaulted";
        public const string KEY_PROPERTY_ISMISSING = "isMissing";
        public const string KEY_PROPERTY_ISTAMPERED = "isTampered";
        public const string KEY_PROPERTY_TYPE = "type";
        public const string KEY_ACTION_BYPASS = "bypass";
        public const string KEY_ACTION_UNBYPASS = "unbypass";

        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsArmed { get; set; }
        public Action<bool> onIsAlarmTriggered { get; set; }
        /// <summary>
        /// onBypass reports bypass as a bool through invokeonBypass, whereas onToggleBypass takes
        /// no argument.
        /// </summary>
        public Action<bool> onBypass { get; set; }
        public Action<SOLNOTECZoneAlarmState> onZoneAlarmState { get; set; }
        public Action onArm { get; set; }
        public Action onDisarm { get; set; }
        public Action onSilenceAlarm { get; set; }
        public Action onToggleArm { get; set; }
        public Action onToggleBypass { get; set; }
        /// <summary>
        /// onSetZoneAlarmState takes the same enum as onZoneAlarmState but has no invoke method;
        /// the holder calls it directly.
        /// </summary>
        public Action<SOLNOTECZoneAlarmState> onSetZoneAlarmState { get; set; }
        public bool isArmed { get; set; }
        public bool isAlarmTriggered { get; set; }
        public bool bypass { get; set; }
        public SOLNOTECZoneAlarmState zoneAlarmState { get; set; }
        public bool hasBypass { get; set; }
        public bool hasIsAlarmTriggered { get; set; }
        public bool hasIsArmed { get; set; }
        public bool hasZoneAlarmState { get; set; }
        public bool hasArm { get; set; }
        public bool hasDisarm { get; set; }
        public bool hasSilenceAlarm { get; set; }
        public bool hasToggleArm { get; set; }
        public bool hasToggleBypass { get; set; }
        public bool hasSetZoneAlarmState { get; set; }
        /// <summary>
        /// The fault, missing and tamper states and the zone type each have their own has flag and
        /// correspond by name to the KEY_PROPERTY_ constants at the top.
        /// </summary>
        public bool isFaulted { get; set; }
        public bool isMissing { get; set; }
        public bool isTampered { get; set; }
        public SOLNOTECSecuritySystemZoneType type { get; set; }
        public bool hasIsFaulted { get; set; }
        public bool hasIsMissing { get; set; }
        public bool hasIsTampered { get; set; }
        public bool hasType { get; set; }
        public bool hasUnbypass { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsArmed(bool param)
        {
            onIsArmed?.Invoke(param);
        }
        public void invokeonIsAlarmTriggered(bool param)
        {
            onIsAlarmTriggered?.Invoke(param);
        }
        public void invokeonBypass(bool param)
        {
            onBypass?.Invoke(param);
        }
        /// <summary>
        /// Passes a SOLNOTECZoneAlarmState value through unchanged. zoneAlarmState is not updated,
        /// so a reported state has to be assigned there as well to be read later.
        /// </summary>
        public void invokeonZoneAlarmState(SOLNOTECZoneAlarmState param)
        {
            onZoneAlarmState?.Invoke(param);
        }
        #endregion-----------------------------------------
    }

    /// <summary>
    /// What a zone's sensor watches.
    /// </summary>
    public enum SOLNOTECSecuritySystemZoneType
    {
        /// <summary>
        /// type starts as perimeter, the first value and the enum's default, until it is assigned.
        /// </summary>
        perimeter,
        interior,
        entryExit,
        fire,
        carbonMonoxide,
        medical,
        panic,
        water,
        temperature,
        other
    }
}

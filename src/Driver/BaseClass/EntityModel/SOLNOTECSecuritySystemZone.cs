namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECSecuritySystemZone
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsArmed { get; set; }
        public Action<bool> onIsAlarmTriggered { get; set; }
        public Action<bool> onBypass { get; set; }
        public Action<SOLNOTECZoneAlarmState> onZoneAlarmState { get; set; }
        public Action onArm { get; set; }
        public Action onDisarm { get; set; }
        public Action onSilenceAlarm { get; set; }
        public Action onToggleArm { get; set; }
        public Action onToggleBypass { get; set; }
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
        public void invokeonZoneAlarmState(SOLNOTECZoneAlarmState param)
        {
            onZoneAlarmState?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

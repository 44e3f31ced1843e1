namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECRadioTuner
    {
        #region Member Properties

        public Action<string> onConsole { get; set; }
        public Action<SOLNOTECRadioTunerFrequencyBand> onBand { get; set; }
        public Action<string> onFrequency { get; set; }
        public Action<Dictionary<string, SOLNOTECRadioTunerPresetEntry>> onNumberedPresets { get; set; }
        public Action<List<SOLNOTECRadioTunerFrequencyBand>> onSupportedBands { get; set; }
        public Action onCycleBand { get; set; }
        public Action onFrequencyDown { get; set; }
        public Action onFrequencyUp { get; set; }
        public Action onPresetDown { get; set; }
        public Action onPresetUp { get; set; }
        public Action<int> onRecallPreset { get; set; }
        public Action<int> onSavePreset { get; set; }
        public Action onSeekDown { get; set; }
        public Action onSeekUp { get; set; }
        public Action<string> onSetFrequency { get; set; }
        public Action<string> onSetFrequencyBand { get; set; }
        public Action onToggleSeekDown { get; set; }
        public Action onToggleSeekUp { get; set; }
        public SOLNOTECRadioTunerFrequencyBand band { get; set; }
        public string frequency { get; set; }
        public Dictionary<string, SOLNOTECRadioTunerPresetEntry> numberedPresets { get; set; }
        public List<SOLNOTECRadioTunerFrequencyBand> supportedBands { get; set; }
        public bool hasBand { get; set; }
        public bool hasFrequency { get; set; }
        public bool hasNumberedPresets { get; set; }
        public bool hasSupportedBands { get; set; }
        public bool hasSeekUp { get; set; }
        public bool hasSeekDown { get; set; }
        public bool hasToggleSeekUp { get; set; }
        public bool hasToggleSeekDown { get; set; }
        public bool hasSetFrequency { get; set; }
        public bool hasFrequencyUp { get; set; }
        public bool hasFrequencyDown { get; set; }
        public bool hasCycleBand { get; set; }
        public bool hasSetFrequencyBand { get; set; }
        public bool hasRecallPreset { get; set; }
        public bool hasSavePreset { get; set; }
        public bool hasPresetUp { get; set; }
        public bool hasPresetDown { get; set; }
        public bool hasAddNumberedPreset { get; set; }
        public bool hasModifyNumberedPreset { get; set; }
        public bool hasRemoveNumberedPreset { get; set; }

        #endregion
        #region public void invoke methods---------------------
        public void invokeonBand(SOLNOTECRadioTunerFrequencyBand param)
        {
            onBand?.Invoke(param);
        }
        public void invokeonFrequency(string param)
        {
            onFrequency?.Invoke(param);
        }
        public void invokeonNumberedPresets(Dictionary<string,SOLNOTECRadioTunerPresetEntry> param)
        {
            onNumberedPresets?.Invoke(param);
        }
        public void invokeonSupportedBands(List<SOLNOTECRadioTunerFrequencyBand> param)
        {
            onSupportedBands?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

/*
 * Declares a radio tuner's callbacks and numbered-preset flags. State callbacks (band, frequency,
 * numbered presets, supported bands) are fed through the four invoke methods. Command callbacks
 * such as onSeekUp or onRecallPreset are called by CPLLCSDKCapabilities' command handlers with
 * arguments read from the request. Each invoke method passes its argument straight on and skips a
 * null callback.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public partial class SOLNOTECRadioTuner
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
        /// <summary>
        /// Receives the int that the recallPreset command reads from its index argument.
        /// onSavePreset receives the same value from savePreset.
        /// </summary>
        public Action<int> onRecallPreset { get; set; }
        public Action<int> onSavePreset { get; set; }
        public Action onSeekDown { get; set; }
        public Action onSeekUp { get; set; }
        /// <summary>
        /// Receives the frequency string taken from the setFrequency command's frequency argument,
        /// unparsed.
        /// </summary>
        public Action<string> onSetFrequency { get; set; }
        public Action<string> onSetFrequencyBand { get; set; }
        public Action onToggleSeekDown { get; set; }
        public Action onToggleSeekUp { get; set; }
        public bool hasNumberedPresets { get; set; }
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
        /// <summary>
        /// The dictionary is passed by reference, so a callback that changes it also changes the
        /// caller's dictionary.
        /// </summary>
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

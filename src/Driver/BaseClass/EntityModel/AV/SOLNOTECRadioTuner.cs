using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECRadioTuner" />
    /// </summary>
    [SOLNOTECApi("radioTuner")]
    public partial class SOLNOTECRadioTuner
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasBand
        /// </summary>
        public bool hasBand { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the band
        /// </summary>
        public SOLNOTECRadioTunerFrequencyBand band { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasFrequency
        /// </summary>
        public bool hasFrequency { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the frequency
        /// </summary>
        public string frequency { get; set; } = string.Empty;


        /// <summary>
        /// Gets or sets the value of the numberedPresets
        /// </summary>
        public SOLNOTECRange numberedPresets { get; set; } = new SOLNOTECRange();


        /// <summary>
        /// Gets or sets a value indicating whether hasSupportedBands
        /// </summary>
        public bool hasSupportedBands { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the supportedBands
        /// </summary>
        public List<SOLNOTECRadioTunerFrequencyBand> supportedBands { get; set; } = new List<SOLNOTECRadioTunerFrequencyBand>();


        /// <summary>
        /// Gets or sets a value indicating whether hasCycleBand
        /// </summary>
        public bool hasCycleBand { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasFrequencyDown
        /// </summary>
        public bool hasFrequencyDown { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasFrequencyUp
        /// </summary>
        public bool hasFrequencyUp { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasPresetDown
        /// </summary>
        public bool hasPresetDown { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasPresetUp
        /// </summary>
        public bool hasPresetUp { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasRecallPreset
        /// </summary>
        public bool hasRecallPreset { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasSavePreset
        /// </summary>
        public bool hasSavePreset { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasSeekDown
        /// </summary>
        public bool hasSeekDown { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasSeekUp
        /// </summary>
        public bool hasSeekUp { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasSetFrequency
        /// </summary>
        public bool hasSetFrequency { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasSetFrequencyBand
        /// </summary>
        public bool hasSetFrequencyBand { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasToggleSeekDown
        /// </summary>
        public bool hasToggleSeekDown { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether hasToggleSeekUp
        /// </summary>
        public bool hasToggleSeekUp { get; set; } = true;
    }
}

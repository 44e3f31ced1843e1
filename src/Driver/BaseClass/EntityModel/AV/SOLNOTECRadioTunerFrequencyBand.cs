namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// The frequency bands of a radio tuner; a driver receives the band as this name (setFrequencyBand).
    /// </summary>
    public enum SOLNOTECRadioTunerFrequencyBand
    {
        /// <summary>
        /// Value 0, so the band property of a new tuner reads as am.
        /// </summary>
        am,
        fm,
        dab
    }
}

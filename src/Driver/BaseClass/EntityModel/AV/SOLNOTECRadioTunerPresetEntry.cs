namespace SOLNOTEC.BaseClass.SOLNOTECEnum
{
    /// <summary>
    /// An entry of a radio tuner's numbered presets (no caller reads or writes a member of it yet).
    /// </summary>
    public class SOLNOTECRadioTunerPresetEntry
    {
    }
}

namespace SOLNOTEC.BaseClass.SOLNOTECEnum
{
    /// <summary>
    /// The kinds of microphone position a device reports: horizontal (azimuth, elevation) or rectangular (x, y, z) coordinates.
    /// </summary>
    public enum SOLNOTECMicrophonePositionPositions
    {
        horizontal,
        rectangular
    }
}

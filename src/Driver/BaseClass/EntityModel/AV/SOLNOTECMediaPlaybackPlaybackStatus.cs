namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// The status of media playback; a new device starts stopped.
    /// </summary>
    public enum SOLNOTECMediaPlaybackPlaybackStatus
    {
        /// <summary>
        /// Must stay first: as value 0 it is what an unset status field holds.
        /// </summary>
        stopped,
        playing,
        paused,
        forwardScanning,
        reverseScanning
    }
}

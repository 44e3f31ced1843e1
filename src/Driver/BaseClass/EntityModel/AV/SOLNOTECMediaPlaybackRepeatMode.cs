namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// The repeat mode of media playback: no repeat, repeat the current item, repeat all.
    /// </summary>
    public enum SOLNOTECMediaPlaybackRepeatMode
    {
        /// <summary>
        /// Value 0, so an unset repeat mode reads as off.
        /// </summary>
        off,
        one,
        all
    }
}

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// How the rating of the playing content is expressed (within its RatingRange).
    /// </summary>
    public enum SOLNOTECMediaPlaybackRatingType
    {
        /// <summary>
        /// Value 0, so an unset rating type reads as stars.
        /// </summary>
        stars,
        thumbs,
        percentage
    }
}

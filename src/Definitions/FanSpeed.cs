namespace SOLNOTEC.SDK.Definitions
{
    /// <summary>
    /// The speeds a fan offers the host; a fan's speed range is laid out over Low..High.
    /// </summary>
    public enum FanSpeed
    {
        /// <summary>
        /// Off is in no speed layout; the fan model offers it first and treats it as switching the
        /// fan off.
        /// </summary>
        Off,
        Low,
        MediumLow,
        Medium,
        MediumHigh,
        High
    }
}

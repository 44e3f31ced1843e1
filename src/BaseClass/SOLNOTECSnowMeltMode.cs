namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The state of a snow melt device; a new device starts off.
    /// </summary>
    public enum SOLNOTECSnowMeltMode
    {
        off,
        idle,
        melting
    }
}

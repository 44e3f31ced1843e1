namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The phase of a button-like command (raise, lower, channel up, ...) the host sends.
    /// </summary>
    public enum SOLNOTECCommandFunction
    {
        press,
        release,
        hold
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The scale a device reports a level or position in.
    /// </summary>
    public class SOLNOTECScale
    {
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A security system.
    /// </summary>
    public class SOLNOTECSecuritySystemDevice : SOLNOTECBaseDevice
    {
    }
}

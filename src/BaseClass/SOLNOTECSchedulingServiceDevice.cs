namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A scheduling service.
    /// </summary>
    public class SOLNOTECSchedulingServiceDevice : SOLNOTECBaseDevice
    {
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A pool controller.
    /// </summary>
    public class SOLNOTECPoolControllerDevice : SOLNOTECBaseDevice
    {
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The base of devices that open, close and stop (windows, shades, mounts).
    /// </summary>
    public class SOLNOTECBaseDeviceOpenCloseStop : SOLNOTECBaseDevice
    {
    }
}

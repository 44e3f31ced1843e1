namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A network switch.
    /// </summary>
    public class SOLNOTECNetworkSwitchDevice : SOLNOTECBaseDevice
    {
    }
}

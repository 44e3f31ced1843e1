namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A power controller.
    /// </summary>
    public class SOLNOTECPowerControllerDevice : SOLNOTECBaseDevice
    {
    }
}

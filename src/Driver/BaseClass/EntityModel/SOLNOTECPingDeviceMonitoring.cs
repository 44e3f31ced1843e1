namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPingDeviceMonitoring
    {
    }
}

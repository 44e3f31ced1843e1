namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceInformation
    {
    }
}

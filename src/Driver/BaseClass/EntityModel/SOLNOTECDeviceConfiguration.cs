namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceConfiguration
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceAutoPowerOff
    {
    }
}

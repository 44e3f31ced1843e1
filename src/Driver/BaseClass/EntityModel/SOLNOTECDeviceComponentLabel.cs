namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceComponentLabel
    {
    }
}

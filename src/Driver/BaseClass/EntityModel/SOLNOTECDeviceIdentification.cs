namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceIdentification
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceName
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECMediaDevice
    {
    }
}

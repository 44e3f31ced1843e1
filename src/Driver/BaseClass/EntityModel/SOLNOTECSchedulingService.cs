namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSchedulingService
    {
    }
}

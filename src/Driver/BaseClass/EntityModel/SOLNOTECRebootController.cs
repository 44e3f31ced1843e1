namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECRebootController
    {
    }
}

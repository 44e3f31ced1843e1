namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSecuritySystemAreaContainer
    {
    }
}

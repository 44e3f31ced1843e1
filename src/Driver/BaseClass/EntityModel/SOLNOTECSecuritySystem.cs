namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSecuritySystem
    {
    }
}

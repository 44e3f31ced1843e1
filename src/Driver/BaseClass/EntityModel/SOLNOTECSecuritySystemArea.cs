namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSecuritySystemArea
    {
    }
}

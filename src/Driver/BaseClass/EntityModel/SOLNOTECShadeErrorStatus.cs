namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeErrorStatus
    {
    }
}

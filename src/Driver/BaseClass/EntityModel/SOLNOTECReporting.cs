namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECReporting
    {
    }
}

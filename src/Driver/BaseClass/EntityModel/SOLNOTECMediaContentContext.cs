namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECMediaContentContext
    {
    }
}

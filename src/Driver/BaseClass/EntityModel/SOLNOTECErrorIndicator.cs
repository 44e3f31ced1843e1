namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECErrorIndicator
    {
    }
}

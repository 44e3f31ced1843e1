namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPoolController
    {
    }
}

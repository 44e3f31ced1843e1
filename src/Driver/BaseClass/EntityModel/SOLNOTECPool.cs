namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPool
    {
    }
}

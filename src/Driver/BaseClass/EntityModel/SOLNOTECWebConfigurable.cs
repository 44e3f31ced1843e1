namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECWebConfigurable
    {
    }
}

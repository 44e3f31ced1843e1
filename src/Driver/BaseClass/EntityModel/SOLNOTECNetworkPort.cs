namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECNetworkPort
    {
    }
}

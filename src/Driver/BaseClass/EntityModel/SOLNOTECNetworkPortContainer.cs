namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECNetworkPortContainer
    {
    }
}

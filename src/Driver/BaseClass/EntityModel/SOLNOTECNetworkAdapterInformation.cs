namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECNetworkAdapterInformation
    {
    }
}

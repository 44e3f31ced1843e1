namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPlatformEthernetController
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPlatformWirelessController
    {
    }
}

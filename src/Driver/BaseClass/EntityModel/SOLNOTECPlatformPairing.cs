namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPlatformPairing
    {
    }
}

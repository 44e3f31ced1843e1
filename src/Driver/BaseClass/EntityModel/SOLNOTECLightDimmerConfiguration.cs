namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECLightDimmerConfiguration
    {
    }
}

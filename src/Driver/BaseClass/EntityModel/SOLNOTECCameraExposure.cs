namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECCameraExposure
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECCameraTrackingFraming
    {
    }
}

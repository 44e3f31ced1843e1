namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECCameraPrivacy
    {
    }
}

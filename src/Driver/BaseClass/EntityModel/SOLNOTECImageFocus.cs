namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECImageFocus
    {
    }
}

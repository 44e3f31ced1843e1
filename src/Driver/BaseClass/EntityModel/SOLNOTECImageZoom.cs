namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECImageZoom
    {
    }
}

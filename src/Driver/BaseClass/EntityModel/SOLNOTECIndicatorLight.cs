namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECIndicatorLight
    {
    }
}

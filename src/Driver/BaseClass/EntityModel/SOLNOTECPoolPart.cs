namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPoolPart
    {
    }
}

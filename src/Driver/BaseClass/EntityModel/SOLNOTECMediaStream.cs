namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECMediaStream
    {
    }
}

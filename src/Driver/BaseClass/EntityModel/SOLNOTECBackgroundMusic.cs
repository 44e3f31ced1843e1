namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECBackgroundMusic
    {
    }
}

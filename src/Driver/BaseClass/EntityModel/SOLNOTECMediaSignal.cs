namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECMediaSignal
    {
    }
}

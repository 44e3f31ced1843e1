namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECCustomCommand
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECAuxiliaryDevice
    {
    }
}

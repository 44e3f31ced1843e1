namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSignalStrength
    {
    }
}

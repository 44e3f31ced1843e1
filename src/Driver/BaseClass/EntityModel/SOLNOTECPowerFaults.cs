namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPowerFaults
    {
    }
}

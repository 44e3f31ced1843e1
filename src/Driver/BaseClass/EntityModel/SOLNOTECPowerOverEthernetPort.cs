namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPowerOverEthernetPort
    {
    }
}

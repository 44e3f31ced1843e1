namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDevicePowerSaving
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECOccupancySensorConfiguration
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeLimitAutomaticAdjustment
    {
    }
}

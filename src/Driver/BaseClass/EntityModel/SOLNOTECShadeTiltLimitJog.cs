namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeTiltLimitJog
    {
    }
}

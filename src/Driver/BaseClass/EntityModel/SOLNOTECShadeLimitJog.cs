namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeLimitJog
    {
    }
}

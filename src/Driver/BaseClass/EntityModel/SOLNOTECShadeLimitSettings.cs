namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeLimitSettings
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSoftwareUpdate
    {
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECSystemDiagnostics
    {
    }
}

/*
 * Declares no members, so an instance carries nothing but its type.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECDeviceChild
    {
    }
}

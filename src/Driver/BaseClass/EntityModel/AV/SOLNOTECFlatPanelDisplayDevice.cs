/*
 * Builds a flat panel display; the constructor assigns new power and media device capability
 * objects to the inherited Capabilities.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    public class SOLNOTECFlatPanelDisplayDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECFlatPanelDisplayDevice()
        {
            Capabilities.devicePower = new SOLNOTECDevicePower();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
        }
    }
}

/*
 * Builds a Blu-ray player device, filling the inherited Capabilities with new power, media device
 * and media playback objects at construction.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    public class SOLNOTECBluRayPlayerDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECBluRayPlayerDevice()
        {
            Capabilities.devicePower = new SOLNOTECDevicePower();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            Capabilities.mediaPlayback = new SOLNOTECMediaPlayback();
        }
    }
}

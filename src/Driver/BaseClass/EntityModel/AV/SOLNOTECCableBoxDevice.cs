/*
 * Builds a cable box device; the constructor gives the inherited Capabilities new power, media
 * device and media channel objects.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    public class SOLNOTECCableBoxDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECCableBoxDevice()
        {
            Capabilities.devicePower = new SOLNOTECDevicePower();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            Capabilities.mediaChannel = new SOLNOTECMediaChannel();
        }
    }
}


/*
 * Sets up a microphone device by giving its Capabilities a new audio-level and media-device
 * object.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{  
    public class SOLNOTECMicrophoneDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECMicrophoneDevice()
        {

            Capabilities.audioLevel = new SOLNOTECAudioLevel();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
        }
    }
}

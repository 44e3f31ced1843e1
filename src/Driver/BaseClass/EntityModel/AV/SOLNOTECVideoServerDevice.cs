using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECVideoServerDevice" />
    /// </summary>
    public class SOLNOTECVideoServerDevice : SOLNOTECBaseDevice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SOLNOTECVideoServerDevice"/> class.
        /// </summary>
        public SOLNOTECVideoServerDevice()
        {
            // Runs after the base constructor; power and media device are shared with the
            // visualizer, and playback is specific to this device.
            Capabilities.devicePower = new SOLNOTECDevicePower();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            Capabilities.mediaPlayback = new SOLNOTECMediaPlayback();
        }
    }
}

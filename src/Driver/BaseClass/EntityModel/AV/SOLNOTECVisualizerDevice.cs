using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECVisualizerDevice" />
    /// </summary>
    public class SOLNOTECVisualizerDevice : SOLNOTECBaseDevice
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SOLNOTECVisualizerDevice"/> class.
        /// </summary>
        public SOLNOTECVisualizerDevice()
        {
            // Same power and media device as the video server; image zoom takes the place of
            // playback here.
            Capabilities.devicePower = new SOLNOTECDevicePower();
            Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            Capabilities.imageZoom = new SOLNOTECImageZoom();
        }
    }
}

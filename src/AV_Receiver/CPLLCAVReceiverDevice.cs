/*
 * Builds a receiver device whose constructor attaches audio level, power and media capability
 * objects to the inherited Capabilities.
 */
using SOLNOTEC.BaseClass;
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	public class CPLLCAVReceiverDevice : SOLNOTECBaseDevice
	{
		public CPLLCAVReceiverDevice()
		{
			Capabilities.audioLevel = new SOLNOTECAudioLevel();
			Capabilities.devicePower = new SOLNOTECDevicePower();
			Capabilities.mediaDevice = new SOLNOTECMediaDevice();
		}
	}
}

/*
 * Builds an amplifier device that starts with the same audio level, power and media capabilities
 * as the receiver device.
 */
using SOLNOTEC.BaseClass;
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	public class SOLNOTECAudioAmplifierDevice : SOLNOTECBaseDevice
	{
		public SOLNOTECAudioAmplifierDevice()
		{
			Capabilities.audioLevel = new SOLNOTECAudioLevel();
			Capabilities.devicePower = new SOLNOTECDevicePower();
			Capabilities.mediaDevice = new SOLNOTECMediaDevice();
		}
	}
}

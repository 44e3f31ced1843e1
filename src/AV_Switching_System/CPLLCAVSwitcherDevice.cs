/*
 * Builds a switcher device whose constructor attaches power and media capabilities but no audio
 * level.
 */
using SOLNOTEC.BaseClass;
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	public class CPLLCAVSwitcherDevice : SOLNOTECBaseDevice
	{
		public CPLLCAVSwitcherDevice()
		{
			Capabilities.devicePower = new SOLNOTECDevicePower();
			Capabilities.mediaDevice = new SOLNOTECMediaDevice();
		}
	}
}

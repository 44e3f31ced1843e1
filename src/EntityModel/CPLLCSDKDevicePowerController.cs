/*
 * Specializes the device model only by requiring a SOLNOTECPowerControllerDevice. All behavior is
 * inherited.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDevicePowerController : CPLLCSDKDeviceModel
  {
    public CPLLCSDKDevicePowerController(ICPLLCOwner owner, SOLNOTECPowerControllerDevice device) : base(owner, device)
    {
    }
  }
}

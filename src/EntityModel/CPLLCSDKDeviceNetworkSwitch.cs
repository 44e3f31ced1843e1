/*
 * Specializes the device model only by requiring a SOLNOTECNetworkSwitchDevice. All behavior is
 * inherited.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDeviceNetworkSwitch : CPLLCSDKDeviceModel
  {
    public CPLLCSDKDeviceNetworkSwitch(ICPLLCOwner owner, SOLNOTECNetworkSwitchDevice device) : base(owner, device)
    {
    }
  }
}

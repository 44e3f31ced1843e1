/*
 * Specializes the device model only by requiring a SOLNOTECSecuritySystemDevice. All behavior is
 * inherited.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDeviceSecuritySystem : CPLLCSDKDeviceModel
  {
    public CPLLCSDKDeviceSecuritySystem(ICPLLCOwner owner, SOLNOTECSecuritySystemDevice device) : base(owner, device)
    {
    }
  }
}

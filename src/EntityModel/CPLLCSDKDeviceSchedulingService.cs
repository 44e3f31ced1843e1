/*
 * Specializes the device model only by requiring a SOLNOTECSchedulingServiceDevice. All behavior
 * is inherited.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDeviceSchedulingService : CPLLCSDKDeviceModel
  {
    public CPLLCSDKDeviceSchedulingService(ICPLLCOwner owner, SOLNOTECSchedulingServiceDevice device) : base(owner, device)
    {
    }
  }
}

/*
 * Specializes the device model only by requiring a SOLNOTECPoolControllerDevice. All behavior is
 * inherited.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDevicePoolController : CPLLCSDKDeviceModel
  {
    public CPLLCSDKDevicePoolController(ICPLLCOwner owner, SOLNOTECPoolControllerDevice device) : base(owner, device)
    {
    }
  }
}

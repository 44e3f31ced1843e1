using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// A device child registered by SetupDeviceChild under its controller id.
  /// </summary>
  public class SOLNOTECDeviceChildRegistration
  {
    public SOLNOTECDeviceChildRegistration(SDKDriverEntityMapper mapper, SOLNOTECDeviceChild deviceChild)
    {
      Mapper = mapper;
      DeviceChild = deviceChild;
    }

    public SDKDriverEntityMapper Mapper { get; private set; }

    /// <summary>
    /// This is read from Mapper on every access, so a registration built with a null mapper throws
    /// NullReferenceException here.
    /// </summary>
    public string ControllerId
    {
      get { return Mapper.ControllerId; }
    }

    public SOLNOTECDeviceChild DeviceChild { get; private set; }
  }
}

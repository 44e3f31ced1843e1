using System.Collections.Generic;
using Crestron.DeviceDrivers.SDK;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.EntityModel
{
  public partial class CPLLCSDKCapabilities
  {
    #region Csf features (CPLLCSDKCapabilities+CsfSetup.cs)

    private CsfHandOff csfHandOff;

    /// <summary>
    /// The Csf commands and states the Setup methods create, handed to the owner's host entity.
    /// </summary>
    private CsfHandOff Csfs
    {
      // Created on first use and then reused, so every Setup method hands its features to the same
      // CsfHandOff.
      get { return csfHandOff ?? (csfHandOff = new CsfHandOff(this)); }
    }

    /// <summary>
    /// The features and extension data the Setup methods create, handed to the owner's host entity.
    /// </summary>
    private CsfHandOff Capabilities
    {
      // This is the same object as Csfs, so both names reach one handoff and one feature list.
      get { return Csfs; }
    }

    /// <summary>
    /// The children SetupDeviceChild registered, one per controller id.
    /// </summary>
    private readonly List<SOLNOTECDeviceChildRegistration> _child = new List<SOLNOTECDeviceChildRegistration>();

    private ICPLLCOwner LicenseState() => capabilityOwner;

    private SOLNOTECBaseDevice CapabilityState() => baseDevice;

    private bool IsValid() => isEnabled();

    /// <summary>
    /// A feature changed: its update step pushes the changed values, behind the licence gate as in Update.
    /// </summary>
    private void SetDirty(object feature)
    {
      // The overload is chosen at run time from the feature's actual type, so a type with no
      // matching overload fails only when this line runs.
      if (IsValid()) HandleResponseCapability((dynamic) feature);
    }

    /// <summary>
    /// Hands what the Setup methods create to the owner's host entity: a command becomes an action the
    /// host executes, a state a value the host reads, extension data a value the host gets and sets.
    /// The features are kept.
    /// </summary>
    private sealed class CsfHandOff
    {
      private readonly CPLLCSDKCapabilities capabilities;
      private readonly List<object> features = new List<object>();

      internal CsfHandOff(CPLLCSDKCapabilities capabilities)
      {
        this.capabilities = capabilities;
      }

      private BaseDriverEntity entity => (BaseDriverEntity) capabilities.capabilityOwner.Entity;

      internal void Add(DriverCsfCommand command) => capabilities.allocateAction(command.Name, null, command.Execute);

      internal void Add<T>(DriverCsfStateValue<T> state) => entity.AddState(state.Name, state.Read);

      internal void Add<T>(DriverExtensionData<T> data) => entity.AddExtensionData(data.Name, data.Get, data.Set);

      /// <summary>
      /// Capability objects land here. Commands, states and extension data bind to the more
      /// specific overloads above, so they are registered with the host rather than kept in this
      /// list.
      /// </summary>
      internal void Add(object feature) => features.Add(feature);
    }

    #endregion
  }
}

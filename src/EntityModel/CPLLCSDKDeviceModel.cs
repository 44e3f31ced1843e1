/*
 * Adapts one SOLNOTECBaseDevice to its owner through ICPLLCDevice, with a CPLLCSDKCapabilities
 * object doing the feature work. The constructor takes the owner's settings, turns hasUi off and
 * builds the capabilities. Link makes sure two boolean properties exist, fills in blank device
 * information, links the capabilities, raises a definition change, runs Update and then starts
 * polling. Update runs only while the owner is licensed, writing device availability inside a
 * batched property update. Console output is dropped unless the owner is testing.
 */
using System;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  public class CPLLCSDKDeviceModel : ICPLLCDevice
  {
    /// <summary>
    /// Link hands this field straight to Capabilities, so the capabilities get the console even
    /// when the getter below would return null.
    /// </summary>
    private Action<string> console;
    public Action<string, Exception> onException;
    private CPLLCSDKCapabilities capabilities;
    private SOLNOTECBaseDevice device;
    private ICPLLCOwner owner;
    private CPLLCSDKDeviceSettings settings;

    public CPLLCSDKDeviceModel(ICPLLCOwner owner, SOLNOTECBaseDevice device)
    {
      setOwner(owner);
      setSettings(owner.Settings);
      setDevice(device);
      getSettings().hasUi = false;
      setCapabilities(new CPLLCSDKCapabilities(owner, device));
    }

    public Action<string> onConsole
    {
      get
      {
        // A null owner counts as testing, so console output is kept. Any owner not in testing gets
        // null, and every onConsole?.Invoke call does nothing.
        if (!(getOwner()?.isTesting ?? true))
        {
          return null;
        }

        return console;
      }
      set { console = value; }
    }

    public CPLLCSDKCapabilities Capabilities
    {
      get { return capabilities; }
    }

    private void setCapabilities(CPLLCSDKCapabilities value)
    {
      capabilities = value;
    }

    internal SOLNOTECBaseDevice getDevice()
    {
      return device;
    }

    internal void setDevice(SOLNOTECBaseDevice value)
    {
      device = value;
    }

    internal ICPLLCOwner getOwner()
    {
      return owner;
    }

    internal void setOwner(ICPLLCOwner value)
    {
      owner = value;
    }

    internal CPLLCSDKDeviceSettings getSettings()
    {
      return settings;
    }

    internal void setSettings(CPLLCSDKDeviceSettings value)
    {
      settings = value;
    }

    public void Link()
    {
      onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397389041));
      try
      {
        Capabilities.onConsole = console;
        Capabilities.onException = onException;
        // This property starts with the bool default. Update later sets it to device availability,
        // and licenseStateChanged sets it to license and availability.
        if (!getOwner().Properties.ContainsKey(EncodedStrings.Get(397390631)))
        {
          getOwner().Properties[EncodedStrings.Get(397390631)] = new SOLNOTECProperty<bool>(getOwner(), EncodedStrings.Get(397390631));
        }

        // Each property is created only if it is missing, so relinking keeps existing values. This
        // one starts as true.
        if (!getOwner().Properties.ContainsKey(EncodedStrings.Get(397389010)))
        {
          getOwner().Properties[EncodedStrings.Get(397389010)] = new SOLNOTECProperty<bool>(getOwner(), EncodedStrings.Get(397389010))
          {
            Value = true
          };
        }

        // Device information is completed before the capabilities link, and the definition change
        // is raised only after they have linked.
        updateDeviceInformation();
        Capabilities.Link();
        ((BaseDriverEntity) getOwner().Entity).RaiseDefinitionChangedEvent();
        Update();
        getOwner().startPolling();
      }
      catch (Exception ex)
      {
        // An exception at any step skips the remaining steps, including Update and the start of
        // polling.
        onException?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397389041), ex);
      }
    }

    public void licenseStateChanged(bool state)
    {
      // Example: state true but the device unavailable gives false. This indexer relies on Link
      // having already added the property.
      onConsole?.Invoke(string.Format(EncodedStrings.Get(397390045), EncodedStrings.Get(397318681), getDevice().Name, state));
      ((SOLNOTECProperty<bool>) getOwner().Properties[EncodedStrings.Get(397390631)]).Value = state && getDevice().isAvailable;
      Capabilities.licenseStateChanged(state);
    }

    public void RetrieveAttributes()
    {
      onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397400063));
    }

    public void Dispose()
    {
      onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397388968));
      getOwner().stopPolling();
      Capabilities.Dispose();
    }

    private void updateDeviceInformation()
    {
      // With no deviceInformation the method logs and returns without changing anything.
      var information = getDevice().Capabilities?.deviceInformation;
      onConsole?.Invoke(string.Format(EncodedStrings.Get(397318691), EncodedStrings.Get(397318681), getDevice().Name, information != null));

      if (information == null)
      {
        return;
      }

      // Only blank fields are filled. A null device value becomes an empty string, so a filled
      // field is never null.
      if (string.IsNullOrEmpty(information.manufacturer))
      {
        information.manufacturer = getDevice().Manufacturer ?? string.Empty;
      }

      if (string.IsNullOrEmpty(information.model))
      {
        information.model = getDevice().Model ?? string.Empty;
      }

      if (string.IsNullOrEmpty(information.serialNumber))
      {
        information.serialNumber = getDevice().SerialNumber ?? string.Empty;
      }
    }

    public void establishAttributes(
      DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc          func)
    {
      try
      {
        // Devices without polling get no extension steps, and func is never called for them.
        if (!getDevice().hasPolling)
        {
          return;
        }

        onConsole?.Invoke(string.Format(EncodedStrings.Get(397318852), EncodedStrings.Get(397318681), getDevice().Name, getOwner().isTesting,
          getDevice().Model, getDevice().ID));
        // The order is begin, add steps, then endExtension with func, which receives the collected
        // steps.
        getOwner().beginExtension();
        getOwner().ExtensionSteps.addStep(EncodedStrings.Get(397388640));
        getOwner().ExtensionSteps.addPolling(getDevice());
        getOwner().endExtension(func);
      }
      catch (Exception ex)
      {
        onException?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397390672), ex);
      }
    }

    public void establishActions()
    {
      onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397390788));
    }

    public void establishEvents()
    {
      onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397390767));
    }

    public void handleInitialization()
    {
      try
      {
        onConsole?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397390426));
        // Link also starts polling, so this can run after polling has already started.
        getOwner().startPolling();
      }
      catch (Exception ex)
      {
        onException?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397390426), ex);
      }
    }

    public void Update()
    {
      onConsole?.Invoke(string.Format(EncodedStrings.Get(397318793), EncodedStrings.Get(397318681), getDevice().Name, getOwner().isLicensed,
        getDevice().isAvailable));
      // When unlicensed, the availability property keeps its last value. licenseStateChanged has
      // already set it to false on revocation.
      if (!getOwner().isLicensed)
      {
        return;
      }

      try
      {
        // Disposing the batch scope groups the property changes. A return inside the using still
        // ends the batch.
        using (((BaseDriverEntity) getOwner().Entity).PropertyChangeTracker.StartBatchedUpdate())
        {
          ((SOLNOTECProperty<bool>) getOwner().Properties[EncodedStrings.Get(397390631)]).Value = getDevice().isAvailable;
          // For an unavailable device, only the availability property is refreshed. Device
          // information and capabilities are left as they are.
          if (!getDevice().isAvailable)
          {
            return;
          }

          updateDeviceInformation();
          Capabilities.Update();
        }
      }
      catch (Exception ex)
      {
        onException?.Invoke(EncodedStrings.Get(397318780) + getDevice().Name + EncodedStrings.Get(397386750), ex);
      }
    }
  }
}

using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// Base class for SDK capability handlers.
  /// </summary>
  public partial class CPLLCSDKCapabilities : IDisposable
  {
    // use composition: for each entity type we define SDK-specific behavior such as,
    // property creation, action creation...
    // specific entity type implementations inherit from this base type.

    #region Public Accessors

    /// <summary>
    /// Allows the bridge to provide console messages that users may want
    /// to see, but are not the same as exceptions are expected behavior in
    /// some cases based on the state of the CIO.
    /// </summary>
    public Action<string> onConsole
    {
      // With no owner the handler is still returned, so messages are shown until an owner exists
      // and reports that it is not testing.
      get { return (capabilityOwner?.isTesting ?? true) ? consoleHandler : null; }
      set { consoleHandler = value; }
    }

    /// <summary>
    /// Convenience accessor for the device name.
    /// This value is used in the custom UI window as well as
    /// the SmartGraphics tree.
    /// </summary>
    public string Name { get { return baseDevice?.Name ?? string.Empty; } }

    #endregion

    #region Internal Accessors

    /// <summary>
    /// The owning CPLM.
    /// </summary>
    /// <returns>the owner</returns>
    internal ICPLLCOwner getOwner()
    {
      return capabilityOwner;
    }

    /// <summary>
    /// Sets the owning CPLM.
    /// </summary>
    /// <param name="owner">the owner</param>
    internal void setOwner(ICPLLCOwner owner)
    {
      capabilityOwner = owner;
    }

    /// <summary>
    /// The device that backs this capability handler.
    /// </summary>
    /// <returns>the backing device</returns>
    internal SOLNOTECBaseDevice getBaseDevice()
    {
      return baseDevice;
    }

    /// <summary>
    /// Sets the device that backs this capability handler.
    /// </summary>
    /// <param name="device">the backing device</param>
    internal void setBaseDevice(SOLNOTECBaseDevice device)
    {
      baseDevice = device;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Called by the extension after construction completes.
    /// This sets up the links between parent and children devices.
    /// </summary>
    public void Link()
    {
      // Errors in any step below are reported through onException and stop the remaining steps.
      // They are never rethrown to the extension.
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": linking with device handlers");

      try
      {
        // must have a parent
        SOLNOTECCapabilities capabilities = baseDevice.Capabilities;
        if (capabilities == null)
        {
          return;
        }

        // link this entity with other related entities
        this.HandleRequestCapabilities(capabilities);
        // Power metering is linked after the request handlers and commands, so its names are
        // allocated only if nothing earlier took them.
        this.InitializeCommands();

        // force a property update
        if (capabilities.powerMetering != null)
        {
          // Allocates the metering properties here. The matching real_update(pm) in Update only
          // writes names allocated this way.
          this.link(capabilities.powerMetering);
        }
      }
      catch (Exception ex)
      {
        onException?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": linking with device handlers", ex);
      }
    }

    /// <summary>
    /// Called by the bridge when a capability value has changed.
    /// The bridge takes care of updating all sub-devices since they
    /// are also updated, so this value only needs to worry about
    /// the single capability that will publish data.
    /// </summary>
    public void Update()
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": updating initial device handlers");

      try
      {
        // must have a parent
        SOLNOTECCapabilities capabilities = baseDevice.Capabilities;
        if (capabilities == null)
        {
          return;
        }

        // update this entity with other related entities
        this.real_update(capabilities);

        // force a property update
        if (capabilities.powerMetering != null)
        {
          this.real_update(capabilities.powerMetering);
        }

        // update all child devices
        foreach (CPLLCSDKDeviceChild pooled in childPool.Values.ToList())
        {
          // This reads capabilityOwner directly, so Update needs an owner, unlike onConsole.
          pooled.isTesting = capabilityOwner.isTesting;
          pooled.Update();
        }
      }
      catch (Exception ex)
      {
        onException?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": updating initial device handlers", ex);
      }
    }

    /// <summary>
    /// Called when user enters valid/invalid license value.
    /// </summary>
    /// <param name="state">true if license is providded</param>
    public void licenseStateChanged(bool state)
    {
      // console messages sent regardless of test mode
      onConsole?.Invoke($"{SOLNOTECEntityConvert.Tag}{Name}: licensed = {state}");

      // update all child devices
      foreach (CPLLCSDKDeviceChild pooled in childPool.Values.ToList())
      {
        // Only pooled children are told. Children created later by real_update do not get this
        // call.
        pooled.licenseStateChanged(state);
      }
    }

    /// <summary>
    /// Called by the extension when device is being disposed.
    /// </summary>
    public void Dispose()
    {
      // console message sent regardless of test mode
      onConsole?.Invoke($"{SOLNOTECEntityConvert.Tag}{Name}: dispose child, pool = {childPool.Count}");

      // save the child entities and release the entity model's containers
      disposeEntityModel();

      // none to remove
      if (childPool.Count == 0)
      {
        return;
      }

      // collect entities to remove from the SDK
      List<string> removedControllers = childPool.Values.Select(c => c.ControllerId).ToList();

      // all are removed
      foreach (CPLLCSDKDeviceChild capability in childPool.Values)
      {
        capability.Remove();
      }
      childPool.Clear();

      // remove all the entities in this capability
      partial_updateEntity(new List<ConfigurableDriverEntity>(), removedControllers);
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Updates the properties of every capability present on the device.
    /// </summary>
    /// <param name="capabilities">The capabilities of the backing device.</param>
    private void real_update(SOLNOTECCapabilities capabilities)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": updating capabilities");

      // Each shared capability is handled only when the device exposes it, so a null member simply
      // adds nothing.
      if (capabilities.batteryInformation != null)
      {
        this.HandleResponseCapability(capabilities.batteryInformation);
      }
      if (capabilities.cameraBrightness != null)
      {
        this.HandleResponseCapability(capabilities.cameraBrightness);
      }
      if (capabilities.cameraExposure != null)
      {
        this.HandleResponseCapability(capabilities.cameraExposure);
      }
      if (capabilities.cameraPrivacy != null)
      {
        this.HandleResponseCapability(capabilities.cameraPrivacy);
      }
      if (capabilities.cameraTrackingFraming != null)
      {
        this.HandleResponseCapability(capabilities.cameraTrackingFraming);
      }
      if (capabilities.controlPanel != null)
      {
        this.HandleResponseCapability(capabilities.controlPanel);
      }
      if (capabilities.customCommand != null)
      {
        this.HandleResponseCapability(capabilities.customCommand);
      }
      if (capabilities.deviceAutoPowerOff != null)
      {
        this.HandleResponseCapability(capabilities.deviceAutoPowerOff);
      }
      if (capabilities.deviceComponentLabel != null)
      {
        this.HandleResponseCapability(capabilities.deviceComponentLabel);
      }
      if (capabilities.deviceConfiguration != null)
      {
        this.HandleResponseCapability(capabilities.deviceConfiguration);
      }
      if (capabilities.deviceIdentification != null)
      {
        this.HandleResponseCapability(capabilities.deviceIdentification);
      }
      if (capabilities.deviceInformation != null)
      {
        this.HandleResponseCapability(capabilities.deviceInformation);
      }
      if (capabilities.deviceName != null)
      {
        this.HandleResponseCapability(capabilities.deviceName);
      }
      if (capabilities.devicePower != null)
      {
        this.HandleResponseCapability(capabilities.devicePower);
      }
      if (capabilities.devicePowerSaving != null)
      {
        this.HandleResponseCapability(capabilities.devicePowerSaving);
      }
      if (capabilities.errorIndicator != null)
      {
        this.HandleResponseCapability(capabilities.errorIndicator);
      }
      if (capabilities.imageConfiguration != null)
      {
        this.HandleResponseCapability(capabilities.imageConfiguration);
      }
      if (capabilities.imageFocus != null)
      {
        this.HandleResponseCapability(capabilities.imageFocus);
      }
      if (capabilities.imageZoom != null)
      {
        this.HandleResponseCapability(capabilities.imageZoom);
      }
      if (capabilities.indicatorLight != null)
      {
        this.HandleResponseCapability(capabilities.indicatorLight);
      }
      if (capabilities.lightDimmerConfiguration != null)
      {
        this.HandleResponseCapability(capabilities.lightDimmerConfiguration);
      }
      if (capabilities.mediaContentContext != null)
      {
        this.HandleResponseCapability(capabilities.mediaContentContext);
      }
      if (capabilities.mediaDevice != null)
      {
        this.HandleResponseCapability(capabilities.mediaDevice);
      }
      if (capabilities.mediaSignal != null)
      {
        this.HandleResponseCapability(capabilities.mediaSignal);
      }
      if (capabilities.mediaStream != null)
      {
        this.HandleResponseCapability(capabilities.mediaStream);
      }
      if (capabilities.menuButton != null)
      {
        this.HandleResponseCapability(capabilities.menuButton);
      }
      if (capabilities.networkAdapterInformation != null)
      {
        this.HandleResponseCapability(capabilities.networkAdapterInformation);
      }
      if (capabilities.networkPort != null)
      {
        this.HandleResponseCapability(capabilities.networkPort);
      }
      if (capabilities.networkPortContainer != null)
      {
        this.HandleResponseCapability(capabilities.networkPortContainer);
      }
      if (capabilities.numericKeypad != null)
      {
        this.HandleResponseCapability(capabilities.numericKeypad);
      }
      if (capabilities.occupancySensorConfiguration != null)
      {
        this.HandleResponseCapability(capabilities.occupancySensorConfiguration);
      }
      if (capabilities.pingDeviceMonitoring != null)
      {
        this.HandleResponseCapability(capabilities.pingDeviceMonitoring);
      }
      if (capabilities.platformEthernetController != null)
      {
        this.HandleResponseCapability(capabilities.platformEthernetController);
      }
      if (capabilities.platformPairing != null)
      {
        this.HandleResponseCapability(capabilities.platformPairing);
      }
      if (capabilities.platformWirelessController != null)
      {
        this.HandleResponseCapability(capabilities.platformWirelessController);
      }
      if (capabilities.pool != null)
      {
        this.HandleResponseCapability(capabilities.pool);
      }
      if (capabilities.poolController != null)
      {
        this.HandleResponseCapability(capabilities.poolController);
      }
      if (capabilities.poolPart != null)
      {
        this.HandleResponseCapability(capabilities.poolPart);
      }
      if (capabilities.powerBank != null)
      {
        this.HandleResponseCapability(capabilities.powerBank);
      }
      if (capabilities.powerBankContainer != null)
      {
        this.HandleResponseCapability(capabilities.powerBankContainer);
      }
      if (capabilities.powerFaults != null)
      {
        this.HandleResponseCapability(capabilities.powerFaults);
      }
      if (capabilities.powerOverEthernetPort != null)
      {
        this.HandleResponseCapability(capabilities.powerOverEthernetPort);
      }
      if (capabilities.rebootController != null)
      {
        this.HandleResponseCapability(capabilities.rebootController);
      }
      if (capabilities.reporting != null)
      {
        this.HandleResponseCapability(capabilities.reporting);
      }
      if (capabilities.sceneController != null)
      {
        this.HandleResponseCapability(capabilities.sceneController);
      }
      if (capabilities.schedulingService != null)
      {
        this.HandleResponseCapability(capabilities.schedulingService);
      }
      if (capabilities.securitySystem != null)
      {
        this.HandleResponseCapability(capabilities.securitySystem);
      }
      if (capabilities.securitySystemArea != null)
      {
        this.HandleResponseCapability(capabilities.securitySystemArea);
      }
      if (capabilities.securitySystemAreaContainer != null)
      {
        this.HandleResponseCapability(capabilities.securitySystemAreaContainer);
      }
      if (capabilities.securitySystemZone != null)
      {
        this.HandleResponseCapability(capabilities.securitySystemZone);
      }
      if (capabilities.shadeAdvancedMotorControls != null)
      {
        this.HandleResponseCapability(capabilities.shadeAdvancedMotorControls);
      }
      if (capabilities.shadeErrorStatus != null)
      {
        this.HandleResponseCapability(capabilities.shadeErrorStatus);
      }
      if (capabilities.shadeLimitAutomaticAdjustment != null)
      {
        this.HandleResponseCapability(capabilities.shadeLimitAutomaticAdjustment);
      }
      if (capabilities.shadeLimitJog != null)
      {
        this.HandleResponseCapability(capabilities.shadeLimitJog);
      }
      if (capabilities.shadeLimitSettings != null)
      {
        this.HandleResponseCapability(capabilities.shadeLimitSettings);
      }
      if (capabilities.shadeTiltLimitJog != null)
      {
        this.HandleResponseCapability(capabilities.shadeTiltLimitJog);
      }
      if (capabilities.shadeTiltLimitSettings != null)
      {
        this.HandleResponseCapability(capabilities.shadeTiltLimitSettings);
      }
      if (capabilities.shadeTiltPosition != null)
      {
        this.HandleResponseCapability(capabilities.shadeTiltPosition);
      }
      if (capabilities.signalStrength != null)
      {
        this.HandleResponseCapability(capabilities.signalStrength);
      }
      if (capabilities.softwareUpdate != null)
      {
        this.HandleResponseCapability(capabilities.softwareUpdate);
      }
      if (capabilities.systemDiagnostics != null)
      {
        this.HandleResponseCapability(capabilities.systemDiagnostics);
      }
      if (capabilities.webConfigurable != null)
      {
        this.HandleResponseCapability(capabilities.webConfigurable);
      }

      // the entity type specific properties
      this.HandleResponseCapability(capabilities);
    }

    /// <summary>
    /// Defines a new property with the name and other info given.
    /// Updates of properties are skipped/ignored once this is called,
    /// until the extension is reset (usually a new license).
    /// </summary>
    /// <param name="name">The name of the property to define.</param>
    /// <returns>false if property was registered already</returns>
    private bool allocateProperty(string name)
    {
      // skip if already defined
      if (capabilityOwner.Properties.ContainsKey(name) || capabilityOwner.Actions.ContainsKey(name))
      {
        // Properties and actions share one name space on the owner. A name taken by either blocks
        // a second allocation of the same name as a property or as an action.
        return false;
      }

      // otherwise add to the defined properties
      allocatedNames.Add(name);
      return true;
    }

    /// <summary>
    /// Allocate a single value property.
    ///
    /// The value type determines the UX and messaging with the DS.
    /// The typeName is required for enum like types to define a valid range set from
    /// either default or specification defined lookup tables. Both the typeName and
    /// range value set can be defined and the specification will be authoritative.
    /// It is expected that at least one authority exists, so not providing either or both
    /// will hide the property from view.
    /// </summary>
    /// <typeparam name="T">Type of the property being allocated.</typeparam>
    /// <param name="name">The property name being allocated.</param>
    /// <param name="display">The name of the property provided to the SDK.</param>
    /// <param name="color">The color of the property visual in the XPanel and PC-UI.</param>
    /// <param name="icon">The icon of the property visual in the XPanel and PC-UI.</param>
    /// <param name="guid">The GUID of the property visual in the XPanel and PC-UI.</param>
    /// <param name="help">The help text string for the property.</param>
    /// <param name="range">Describes the range of valid values for the property as defined by a custom data entity.</param>
    private void allocateProperty<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + name);

      // skip if already defined
      if (allocateProperty(name) == false)
      {
        return;
      }

      // discover the type of the value, this must be a value type or string at this point
      string typeName = null;

      // keyValueType yields null when no key/value type can be found. The property is then created
      // with a null typeName.
      Type type = SOLNOTECEntityConvert.keyValueType(typeof(T));
      if (type != null)
      {
        // enums need a specific type registration, object can be JSON encoded as a string
        if (type.IsEnum || SOLNOTECEntityConvert.isObject(type))
        {
          // Only enums and object-like types get a registered type name. Primitives and strings
          // are left without one.
          typeName = SOLNOTECTypeDefinition.FromType(capabilityOwner, type, null);
        }
      }

      // all is required capabilities are defined
      capabilityOwner.Properties[name] = new SOLNOTECProperty<T>(capabilityOwner, name, display, icon, guid, null, false, true, false, typeName, color, help, range);
    }

    
    /// <summary>
    /// Allocate a range property.
    /// </summary>
    /// <param name="name">The property name being allocated.</param>
    /// <param name="range">The range/capabilities for the property.</param>
    private void allocateProperty(string name, SOLNOTEC.BaseClass.SOLNOTECRange range)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + name);

      // skip if already defined
      if (allocateProperty(name) == false)
      {
        return;
      }

      // all is required capabilities are defined
      capabilityOwner.Properties[name] = new SOLNOTECProperty<DriverEntityValueRange>(capabilityOwner, name, null, null, null, null, false, true, false, null, null, null, null);
      // The first update right after allocation always passes the change check, because no encoded
      // value is stored for the name yet.
      real_updateRange(name, range);
    }

    /// <summary>
    /// Allocate a relative range property.
    /// </summary>
    /// <param name="name">The property name being allocated.</param>
    /// <param name="range">The range/capabilities for the property.</param>
    private void allocateRelativeProperty(string name, SOLNOTEC.BaseClass.SOLNOTECRange range)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + name);

      // skip if already defined
      if (allocateProperty(name) == false)
      {
        return;
      }

      // all is required capabilities are defined
      capabilityOwner.Properties[name] = new SOLNOTECProperty<DriverEntityValueRelativeRange>(capabilityOwner, name, null, null, null, null, false, true, false, null, null, null, null);
      // A relative property carries only a step. Its min and max are not published.
      real_updateRelativeRange(name, range);
    }

    /// <summary>
    /// Allocate a available value list property.
    /// </summary>
    /// <param name="name">The property name being allocated.</param>
    /// <param name="allowed">The range/capabilities for the property.</param>
    private void allocateProperty(string name, List<string> allowed)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + name);

      // skip if already defined
      if (allocateProperty(name) == false)
      {
        return;
      }

      // all is required capabilities are defined
      capabilityOwner.Properties[name] = new SOLNOTECProperty<IEnumerable<DriverEntityAvailableValue>>(capabilityOwner, name, null, null, null, null, false, true, false, null, null, null, null);
      // A null allowed list is published as an empty set of values.
      real_updateAvailableValues(name, allowed);
    }

    /// <summary>
    /// Allocate an action method.
    /// </summary>
    /// <param name="action">The name of the action to allocate.</param>
    /// <param name="setup">The optional callback to configure the action.</param>
    /// <param name="func">The method to use to process the action on behalf of the CPLM.</param>
    private void allocateAction(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + action);

      // skip if already defined
      if (allocateProperty(action) == false)
      {
        return;
      }

      // The name has already been reserved through allocateProperty above, so a later property
      // with the same name is refused.
      SOLNOTECAction act = new SOLNOTECAction(capabilityOwner, action, null);
      act.onConsole = consoleHandler;
      act.onException = onException;

      // configure the entity properties
      setup?.Invoke(act);

      act.onExecute = (actionName, param) =>
        {
          // The action's own name is dropped, so func sees only the parameters. What func returns
          // is passed back as the action result.
          return func(param);
        };

      // finalize this action definition
      act.Create(false, false);

      // showtime
      capabilityOwner.Actions[action] = act;
    }

    /// <summary>
    /// Ensures only licensed devices are enabled.
    /// </summary>
    /// <returns>true if enabled</returns>
    private bool isEnabled()
    {
      // terminal licensing rule
      return capabilityOwner.isLicensed && baseDevice.isAvailable;
    }

    /// <summary>
    /// Helper method to get typed value out of a parameter value.
    /// </summary>
    /// <typeparam name="T">C# type to deserialize</typeparam>
    /// <param name="parameters">Action parameter values.</param>
    /// <param name="name">Action parameter.</param>
    /// <returns>The cast default version.</returns>
    private static T getType<T>(IDictionary<string, DriverEntityValue> parameters, string name)
    {
      return SOLNOTECAction.getType<T>(parameters, name);
    }

    /// <summary>
    /// Create a CDPH range instance from the .NET parameters.
    ///
    /// If values are null, then capability is not available so not set.
    /// </summary>
    /// <param name="min">The minimum allowed value</param>
    /// <param name="max">The maximum allowed value</param>
    /// <returns>A new instance that can be set to the DS</returns>
    private static DriverEntityValueRange range_create(double? min, double? max)
    {
      // The step is always null here. Only real_updateRelativeRange publishes a step.
      return new DriverEntityValueRange(min, max, null);
    }

    /// <summary>
    /// Simple type deduction to find a helper method for value setting.
    /// This prevents duplicate code.
    /// </summary>
    /// <typeparam name="T">input type to help deduce T</typeparam>
    /// <param name="name">property name</param>
    /// <param name="value">value to potentially set</param>
    private void real_update<T>(string name, T value)
    {
      // ignore
      if (allocatedNames.Contains(name) == false)
      {
        return;
      }

      // generic helper method resolves the visually different calls
      var prop = capabilityOwner.Properties[name] as SOLNOTECProperty<T>;
      // T is inferred from the caller's value, so passing an int for a property allocated as
      // double fails this cast and is reported instead of being written.
      if (prop == null)
      {
        onException?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Cast from " + name, new InvalidCastException(name + " is not a " + typeof(T).Name + "."));
        return;
      }

      // do not pass to the DS if the value as not changed, the conversion
      // to an easy to compare string representation is pretty cheap
      // same method is used by the BL for update comparisons
      if (this.isChanged(name, value))
      {
        // set the property with the provided value
        prop.Value = value;
      }
    }

    /// <summary>
    /// Simple type deduction to find a helper method for value setting.
    /// This prevents duplicate code.
    ///
    /// This method handles the conversion of null values to a missing range.
    /// </summary>
    /// <param name="name">property name</param>
    /// <param name="range">.NET representation of a range to update.</param>
    private void real_updateRange(string name, SOLNOTEC.BaseClass.SOLNOTECRange range)
    {
      // ignore
      if (allocatedNames.Contains(name) == false || this.isChanged(name, range) == false)
      {
        return;
      }

      // generic helper method resolves the visually different calls
      var prop = capabilityOwner.Properties[name] as SOLNOTECProperty<DriverEntityValueRange>;
      if (prop != null)
      {
        prop.Value = SOLNOTECEntityConvert.toRange(range);
      }
    }

    /// <summary>
    /// Variant of the real_updateRange that accepts a step value.
    ///
    /// If range is null or has no positive step, no step is set.
    /// </summary>
    /// <param name="name">property name</param>
    /// <param name="range">.NET representation of the range providing the step</param>
    private void real_updateRelativeRange(string name, SOLNOTEC.BaseClass.SOLNOTECRange range)
    {
      // ignore
      if (allocatedNames.Contains(name) == false || this.isChanged(name, range) == false)
      {
        return;
      }

      // construct a relative step, if not set, empty will default to the base helper for CPLM devices
      double? step = range?.step > 0 ? range.step : (double?)null;

      // generic helper method resolves the visually different calls
      var prop = capabilityOwner.Properties[name] as SOLNOTECProperty<DriverEntityValueRelativeRange>;
      if (prop != null)
      {
        prop.Value = new DriverEntityValueRelativeRange(step);
      }
    }

    /// <summary>
    /// Variant of the real_updateRange that accepts a list of values, like some specifications for Charging on battery
    /// that have a set of string constant allowed values.
    /// </summary>
    /// <param name="name">property name</param>
    /// <param name="allowed">The allowed enum-like values</param>
    private void real_updateAvailableValues(string name, List<string> allowed)
    {
      // ignore
      if (allocatedNames.Contains(name) == false || this.isChanged(name, allowed) == false)
      {
        return;
      }

      // construct from the provided set of allowed values
      List<DriverEntityAvailableValue> values = new List<DriverEntityAvailableValue>();
      foreach (var value in allowed ?? new List<string>())
      {
        // Each allowed string serves as both the value and its label, so "Charging" appears as
        // Charging/Charging.
        values.Add(CPLLCIO.CreateAvailableValue(value, value));
      }

      // generic helper method resolves the visually different calls
      var prop = capabilityOwner.Properties[name] as SOLNOTECProperty<IEnumerable<DriverEntityAvailableValue>>;
      if (prop != null)
      {
        prop.Value = values;
      }
    }

    /// <summary>
    /// Signal change monitoring to avoid overwhelming the touch panels
    /// with useless updates. This uses a string encoding
    /// to track changes in values and then ignores a change event for an
    /// update if the encoded version does not differ from the last time the
    /// value was updated in the driver.
    /// </summary>
    /// <param name="name">the property name to check</param>
    /// <param name="value">the value of the property to check</param>
    /// <returns>true if the value differs from the last one stored</returns>
    private bool isChanged(string name, object value)
    {
      // encoding of the value for change detection
      string encoded = encodeValue(value);

      // do not pass to the DS if the value as not changed, the conversion
      // to an easy to compare string representation is pretty cheap
      string prior;
      // The first call for a name has no prior entry, so it always reports a change.
      if (encodedValues.TryGetValue(name, out prior) && prior == encoded)
      {
        return false;
      }

      // update the stored version and note to send the value to the DS
      encodedValues[name] = encoded;
      return true;
    }

    /// <summary>
    /// COnvert a value to a comparable string.
    /// </summary>
    /// <param name="value">value to convert</param>
    /// <returns>encoded version</returns>
    private static string encodeValue(object value)
    {
      StringBuilder sb = new StringBuilder();
      // Nesting starts at depth 0. The same value always encodes the same way within one process,
      // which is all the comparison needs.
      encodeValue(value, sb, 0);
      return sb.ToString();
    }

    /// <summary>
    /// COnvert a value to a comparable string.
    /// Uses the object model properties.
    /// </summary>
    /// <param name="value">value to convert</param>
    /// <param name="sb">accumulation to output</param>
    /// <param name="depth">current nesting depth</param>
    private static void encodeValue(object value, StringBuilder sb, int depth)
    {
      // handle cycles
      if (depth > 10)
      {
        sb.Append('~');
        return;
      }

      // is value
      if (value == null)
      {
        // null has no trailing '|', so a null encodes as "null" and the string "null" encodes as
        // "null|". The two stay distinct.
        sb.Append("null");
        return;
      }

      // handle value types first
      Type type = value.GetType();
      if (value is string || type.IsPrimitive || type.IsEnum || value is decimal)
      {
        // Invariant culture keeps the encoding independent of locale, so 1.5 always encodes as
        // "1.5|" and never as "1,5|". The '|' separates adjacent values, so [1, 23] and [12, 3]
        // encode differently.
        sb.Append(Convert.ToString(value, CultureInfo.InvariantCulture)).Append('|');
        return;
      }

      // Handle SOLNOTEC value types
      SOLNOTECRange range = value as SOLNOTECRange;
      if (range != null)
      {
        // A range is compared by its ToString output alone, so only fields that ToString includes
        // can register a change.
        sb.Append(range.ToString()).Append('|');
        return;
      }

      // common handling to avoid eye-values with records of arrays of dictionary etc..
      SOLNOTECBaseDevice cpl = value as SOLNOTECBaseDevice;
      if (cpl != null)
      {
        // do not store device model, only its id and whether it is available
        sb.Append(cpl.ID).Append(':').Append(cpl.isAvailable).Append('|');
        return;
      }

      // handle dictionaries and collections
      if (value is System.Collections.IDictionary)
      {
        sb.Append('{');
        foreach (System.Collections.DictionaryEntry pair in (System.Collections.IDictionary)value)
        {
          // Keys are appended through their ToString, and entries keep the dictionary's own
          // enumeration order.
          sb.Append(pair.Key).Append(':');
          encodeValue(pair.Value, sb, depth + 1);
        }
        sb.Append('}');
        return;
      }

      var enumerable = value as System.Collections.IEnumerable;
      if (enumerable != null)
      {
        sb.Append('[');
        foreach (object item in enumerable)
        {
          // An empty collection encodes as "[]", which differs from the encoding of null.
          encodeValue(item, sb, depth + 1);
        }
        sb.Append(']');
        return;
      }

      // not a simple value, return all properties
      // these could also recurse, so we attempts to merge all simple property calls together here
      sb.Append('(');
      // Only readable public instance properties take part, in the cached order. Fields and
      // non-public state never affect change detection.
      foreach (PropertyInfo pi in getPublicPropertiesOnType(type))
      {
        // A property getter that throws propagates out of isChanged to the caller.
        encodeValue(pi.GetValue(value, null), sb, depth + 1);
      }
      sb.Append(')');
    }

    /// <summary>
    /// private static helper returning all public instance properties of a given type
    /// implemented using a type cache to avoid performance problems with repeated introspection
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    private static PropertyInfo[] getPublicPropertiesOnType(Type type)
    {
      // The cache is static and shared by all instances, so access is serialized with a lock.
      lock (propertyInfoCache)
      {
        // attempt to return a cached version
        PropertyInfo[] cached;
        if (propertyInfoCache.TryGetValue(type, out cached))
        {
          return cached;
        }

        // create and cache, and return
        cached = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead).ToArray();
        propertyInfoCache[type] = cached;
        return cached;
      }
    }

    /// <summary>
    /// Construct the id/name of a child device.
    /// </summary>
    /// <param name="child">The child to compute an id/name for.</param>
    /// <returns>A unique identifier in the device controller domain.</returns>
    private string getSDKDeviceKey(SOLNOTECBaseDevice child)
    {
      // The key is the owner's ControllerId, a '-' and the child's ID. For example, controller "A"
      // and child "7" give "A-7", so the same child under two owners gets distinct keys.
      return ((BaseDriverEntity)capabilityOwner.Entity).ControllerId + "-" + child.ID;
    }

    /// <summary>
    /// Allocate a list property of child device references.
    /// </summary>
    /// <param name="name">The name of the list being allocated.</param>
    /// <param name="children">The children devices with this capability pool type.</param>
    private void allocateProperty(string name, List<SOLNOTECBaseDevice> children)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Allocate " + name);

      // skip if already defined
      if (allocateProperty(name) == false)
      {
        return;
      }

      // all is required capabilities are defined
      capabilityOwner.Properties[name] = new SOLNOTECPropertyList<string>(capabilityOwner, name, null, DriverEntityValueType.Reference);

      // allocate a local table
      childIdsByProperty[name] = new List<string>();
    }

    /// <summary>
    /// Refreshes a specific sub-device list property. This includes the list
    /// of child entities to the ownerEntity and updates others as needed.
    /// </summary>
    /// <param name="name">the property name to change</param>
    /// <param name="children">the child capabilities to add to name (if missing)</param>
    private void real_update(string name, List<SOLNOTECBaseDevice> children)
    {
      // ignore
      if (allocatedNames.Contains(name) == false || this.isChanged(name, children) == false)
      {
        return;
      }

      onConsole?.Invoke(string.Format(SOLNOTECEntityConvert.Tag + "{0}.{1}.update: status = {2}, children = {3}", new object[] {
        "Child", Name, name, children?.Count ?? 0
      }));
      try
      {
        // select only those that are licensed
        // drop all child controllers that did not start up
        children = (children ?? new List<SOLNOTECBaseDevice>()).Where(c => c.isAvailable == true).ToList();

        // update the list of local controllers for translation BL to SDK
        childIdsByProperty[name] = children.Select(cpl => cpl.ID).Distinct().ToList();

        // publish new entities for all missing devices
        List<ConfigurableDriverEntity> added = new List<ConfigurableDriverEntity>();
        List<string> removed = new List<string>();

        // start new entities from the most recent publish
        List<CPLLCSDKDeviceChild> unlinked = new List<CPLLCSDKDeviceChild>();

        // discover new sub-devices and publish them, then update all of them from the DS
        foreach (SOLNOTECBaseDevice cpl in children)
        {
          // short cut for previously added devices
          if (childPool.ContainsKey(cpl.ID))
          {
            // Children already pooled are neither recreated nor re-added, even when they moved
            // between lists.
            continue;
          }

          // build the child object to represent and wrap the CPLL instance
          CPLLCSDKDeviceChild controller = real_getSDKChild(cpl);
          // A null result was already reported by real_getSDKChild. That child is skipped and is
          // not pooled.
          if (controller != null)
          {
            // keep going later with linking
            childPool[cpl.ID] = controller;
            unlinked.Add(controller);

            // adding to the list collection, rather than the dynamic method
            // since we are doing this all in one go
            added.Add(new ConfigurableDriverEntity(controller.ControllerId, controller, NoConfigurationController.Instance));
          }
        }

        // need to track the removed device controllers to correctly remap the entities in DDS
        HashSet<string> updated = new HashSet<string>(childIdsByProperty.Values.SelectMany(c => c));
        // The keys are copied to a list, because entries are removed from childPool inside this
        // loop.
        foreach (string id in childPool.Keys.ToList().Where(id => updated.Contains(id) == false))
        {
          // collect
          removed.Add(childPool[id].ControllerId);

          // remove from the map and send the remove event
          childPool[id].Remove();
          childPool.Remove(id);
        }

        // perform the actual update with the bridge to publish, update entities and begin monitoring them.
        if (added.Count > 0 || removed.Count > 0)
        {
          // The bridge is called only when something was added or removed. An order-only change
          // just republishes the property below.
          this.partial_updateEntity(added, removed);
        }

        // establish the links between parents, this is done after the update since the
        // SDK entities created may not be published yet since final update is async to the user process
        foreach (CPLLCSDKDeviceChild controller in unlinked)
        {
          controller.Link();
        }

        // need the bridge version of the children list
        var prop = capabilityOwner.Properties[name] as SOLNOTECPropertyList<string>;
        if (prop != null)
        {
          // Only ids that childIndexHas accepts are published. Others stay out of the property
          // value until a later update.
          prop.Value = childIdsByProperty[name].Where(c => childIndexHas(c)).Select(c => childIndexGet(c)).ToList();
        }
      }
      catch (Exception ex)
      {
        // Any failure is reported and not rethrown. The stored encoding already matches the new
        // list, so the same list is not retried until it changes.
        onException?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Cast from " + name, ex);
      }
    }

    /// <summary>
    /// Find the correct driver entity for the sub-device.
    /// </summary>
    /// <param name="child">The CPLL specific child object.</param>
    /// <returns>The DDS version of the device to send to the bridge.</returns>
    private CPLLCSDKDeviceChild real_getSDKChild(SOLNOTECBaseDevice child)
    {
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Construct SDK child " + child.ID);

      // the only reason this cast is issued from the capability, is to avoid make the extension
      // public API include the potentially unnecessary external knowledge of concrete objects
      CPLLCSDKExtensionBase extension = capabilityOwner.Entity as CPLLCSDKExtensionBase;
      // Children can only be built when the owner's entity is a CPLLCSDKExtensionBase. Otherwise
      // no child is created for any device.
      if (extension == null)
      {
        onException?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Construct SDK child " + child.ID, new InvalidOperationException("Owner is invalid."));
        return null;
      }

      // construct a pooled version of the child implementation
      return new CPLLCSDKDeviceChild(extension, child, getSDKDeviceKey(child))
      {
        onConsole = consoleHandler,
        onChildException = onException
      };
    }

    /// <summary>
    /// Pass the set of new children and removed children controllers to the bridge.
    /// </summary>
    /// <param name="added">the set of new instances</param>
    /// <param name="removed">the set of obsolete entities</param>
    private void partial_updateEntity(List<ConfigurableDriverEntity> added, List<string> removed)
    {
      onConsole?.Invoke(string.Format(SOLNOTECEntityConvert.Tag + "{0}.{1}.update: sending, add = {2}, remove = {3}", new object[] {
        "Child", Name, added.Count, removed.Count
      }));

      // the only reason this cast is issued from the capability, is to avoid make the extension
      // public API include the potentially unnecessary external knowledge of concrete objects
      (capabilityOwner.Entity as CPLLCSDKExtensionBase)?.publishChildren(added, removed);
    }

    /// <summary>
    /// Refactored method to convert CPLL child IDs to bridge raw IDs.
    /// </summary>
    /// <param name="ids"></param>
    /// <returns></returns>
    private List<string> real_getBridgeIds(List<string> ids)
    {
      List<string> bridge = new List<string>();
      foreach (string id in ids ?? new List<string>())
      {
        // do not pass through ignored configuration raw ids
        CPLLCSDKDeviceChild sdk = childPool.Values.FirstOrDefault(s => s.Child.ID == id);
        // When a pooled child matches, its Child.ID equals the id searched for, so every id comes
        // back as given. A null list gives an empty result.
        bridge.Add(sdk != null ? sdk.Child.ID : id);
      }
      return bridge;
    }

    /// <summary>
    /// A callback of link to handle power metering entities.
    /// </summary>
    /// <param name="pm">Power method state holder</param>
    private void link(SOLNOTECPowerMeter pm)
    {
      onConsole?.Invoke(string.Format(SOLNOTECEntityConvert.Tag + "{0}.{1}.link: voltage = {2}, amperage = {3}, power = {4}, energy = {5}, frequency = {6}, reset = {7}",
        new object[] {"Child", Name, pm.hasVoltage, pm.hasAmperage, pm.hasPower, pm.hasEnergy, pm.hasFrequency, pm.hasResetEnergy }));
      if (pm.hasVoltage == true)
      {
        // Only the flags present at link time decide which metering properties exist. A flag that
        // turns true later gets no property.
        this.allocateProperty<double>(SOLNOTECCapabilityNames.VOLTAGE, null, null, null, SOLNOTECCapabilityNames.VOLTAGE, null, null);
      }
      if (pm.hasAmperage == true)
      {
        this.allocateProperty<double>(SOLNOTECCapabilityNames.AMPERAGE, null, null, null, SOLNOTECCapabilityNames.AMPERAGE, null, null);
      }
      if (pm.hasPower == true)
      {
        this.allocateProperty<double>(SOLNOTECCapabilityNames.POWER, null, null, null, SOLNOTECCapabilityNames.POWER, null, null);
      }
      if (pm.hasEnergy == true)
      {
        this.allocateProperty<double>(SOLNOTECCapabilityNames.ENERGY, null, null, null, SOLNOTECCapabilityNames.ENERGY, null, null);
      }
      if (pm.hasFrequency == true)
      {
        this.allocateProperty<double>(SOLNOTECCapabilityNames.FREQUENCY, null, null, null, SOLNOTECCapabilityNames.FREQUENCY, null, null);
      }
      // The reset action also requires the meter to be present, unlike the value properties.
      if (pm.isPresent == true && pm.hasResetEnergy == true)
      {
        this.allocateAction(SOLNOTECCapabilityNames.RESET_ENERGY, null, (param) =>
        {
          // A missing reset callback is silently ignored, and the action still returns null.
          pm.onResetEnergy?.Invoke();
          return null;
        });
      }
    }

    /// <summary>
    /// A callback for power metering update of the properties.
    /// </summary>
    /// <param name="pm">Power method state holder</param>
    private void real_update(SOLNOTECPowerMeter pm)
    {
      // all state based on local instances
      onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": Updating power meter");

      // update the voltage property
      if (pm.hasVoltage == true)
      {
        // The has-flags are checked again here, so a flag that turned false stops updates without
        // removing the property.
        this.real_update(SOLNOTECCapabilityNames.VOLTAGE, pm.voltage);
      }

      // update the power amperage property
      if (pm.hasAmperage == true)
      {
        this.real_update(SOLNOTECCapabilityNames.AMPERAGE, pm.amperage);
      }

      // update the power current consumption property
      if (pm.hasPower == true)
      {
        this.real_update(SOLNOTECCapabilityNames.POWER, pm.power);
      }

      // update the power energy property
      if (pm.hasEnergy == true)
      {
        this.real_update(SOLNOTECCapabilityNames.ENERGY, pm.energy);
      }

      // update the power frequency property
      if (pm.hasFrequency == true)
      {
        this.real_update(SOLNOTECCapabilityNames.FREQUENCY, pm.frequency);
      }
    }

    #endregion

    #region Helper names of the partial files

    // The partial files of this class call the allocation and update helpers above under names of
    // their own; these forward each name to the helper it stands for.
    // A property: (name, range property, relative range property, available values property, unit, help, range).

    private void AddProperty<T>(string name, string rangeArg = null, string relativeRangeArg = null, string configOptsArg = null, string unit = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, rangeArg, relativeRangeArg, configOptsArg, unit, help, range);
    /// <summary>
    /// The name in the region below is the only difference between these forwarders. The parameters
    /// pass through unchanged to the generic allocateProperty.
    /// </summary>
    private void RegisterProperty<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, display, color, icon, guid, help, range);
    private void AddCapability<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, display, color, icon, guid, help, range);
    private void ObjectsAdd<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, display, color, icon, guid, help, range);
    private void __addProperty<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, display, color, icon, guid, help, range);
    private void CreateAttribute<T>(string name, string display = null, string color = null, string icon = null, string guid = null, string help = null, DriverEntityValueRange range = null) => allocateProperty<T>(name, display, color, icon, guid, help, range);

    // a range property
    private void RegisterRange(string name, SOLNOTECRange range) => allocateProperty(name, range);
    /// <summary>
    /// ObjectsAdd, CreateAttribute and others are overloaded by parameter type. A
    /// List&lt;string&gt; argument selects the available-values overload, while a SOLNOTECRange
    /// selects the range overload.
    /// </summary>
    private void ObjectsAdd(string name, SOLNOTECRange range) => allocateProperty(name, range);
    private void CreateAttribute(string name, SOLNOTECRange range) => allocateProperty(name, range);
    private void DefineCapabilityValues(string name, SOLNOTECRange range) => allocateProperty(name, range);
    private void AddVirtualCapabilities(string name, SOLNOTECRange range) => allocateProperty(name, range);
    private void Register(string name, SOLNOTECRange range) => allocateProperty(name, range);
    private void AddIntensityRange(string name, SOLNOTECRange range) => allocateProperty(name, range);

    // a relative range property
    private void RegisterRelativeRange(string name, SOLNOTECRange range) => allocateRelativeProperty(name, range);
    /// <summary>
    /// VisitNumericRange with (string, SOLNOTECRange) allocates a relative property. With (double?,
    /// double?) it builds a range instead.
    /// </summary>
    private void VisitNumericRange(string name, SOLNOTECRange range) => allocateRelativeProperty(name, range);

    // an available values property
    private void RegisterSupportedValues(string name, List<string> allowed) => allocateProperty(name, allowed);
    /// <summary>
    /// Passing null for allowed is ambiguous between the string-list overloads and the range
    /// overloads of the same name, so callers must pass a typed value.
    /// </summary>
    private void ObjectsAdd(string name, List<string> allowed) => allocateProperty(name, allowed);
    private void DefineCapabilityValues(string name, List<string> allowed) => allocateProperty(name, allowed);
    private void __addSupportedValues(string name, List<string> allowed) => allocateProperty(name, allowed);
    private void Register(string name, List<string> allowed) => allocateProperty(name, allowed);
    private void AddConfigurationOptions(string name, List<string> allowed) => allocateProperty(name, allowed);

    // a child device list property
    private void AddVirtualCapabilities(string name, List<SOLNOTECBaseDevice> children) => allocateProperty(name, children);
    /// <summary>
    /// These allocate child reference lists and create an id table for each name.
    /// </summary>
    private void RegisterPorts(string name, List<SOLNOTECBaseDevice> children) => allocateProperty(name, children);

    // an action
    private void RegisterCommand(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void AddMethod(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void CreateCommand(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void __addMethod(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void ActionsAdd(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void AddAction(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    private void RegisterAction(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    /// <summary>
    /// AddCapability with these parameter types allocates an action. With a string and optional
    /// strings it allocates a property.
    /// </summary>
    private void AddCapability(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, DriverEntityValue>, object> func) => allocateAction(action, setup, func);

    // a value
    private void UpdateProperty<T>(string name, T value) => real_update(name, value);
    private void SetPropertyValue<T>(string name, T value) => real_update(name, value);
    /// <summary>
    /// setValue binds to the SOLNOTECRange overload when given a range. Any other type goes to the
    /// generic value update.
    /// </summary>
    private void setValue<T>(string name, T value) => real_update(name, value);
    private void __setPropertyValue<T>(string name, T value) => real_update(name, value);
    private void EndpointsAdd<T>(string name, T value) => real_update(name, value);
    private void AddCapabilityGetter<T>(string name, T value) => real_update(name, value);
    private void UpdateCapability<T>(string name, T value) => real_update(name, value);

    // a range
    private void UpdateRange(string name, SOLNOTECRange range) => real_updateRange(name, range);
    private void SetRangeValue(string name, SOLNOTECRange range) => real_updateRange(name, range);
    private void setValue(string name, SOLNOTECRange range) => real_updateRange(name, range);
    private void EndpointsAdd(string name, SOLNOTECRange range) => real_updateRange(name, range);
    private void UpdateCapability(string name, SOLNOTECRange range) => real_updateRange(name, range);

    // a relative range
    private void UpdateRelativeRange(string name, SOLNOTECRange range) => real_updateRelativeRange(name, range);
    private void EndpointsAddRange(string name, SOLNOTECRange range) => real_updateRelativeRange(name, range);

    // available values
    private void UpdateSupportedValues(string name, List<string> allowed) => real_updateAvailableValues(name, allowed);
    private void VisitStringList(string name, List<string> allowed) => real_updateAvailableValues(name, allowed);
    private void __setSupportedValues(string name, List<string> allowed) => real_updateAvailableValues(name, allowed);
    private void UpdateConfigurationOptions(string name, List<string> allowed) => real_updateAvailableValues(name, allowed);

    // a child device list
    private void setValues(string name, List<SOLNOTECBaseDevice> children) => real_update(name, children);
    /// <summary>
    /// These publish and retire child entities as a side effect, not only a property value.
    /// </summary>
    private void UpdateCapabilities(string name, List<SOLNOTECBaseDevice> children) => real_update(name, children);
    private void FetchPorts(string name, List<SOLNOTECBaseDevice> children) => real_update(name, children);

    // a range to hand to the host
    private static DriverEntityValueRange CreateRange(double? min, double? max) => range_create(min, max);
    /// <summary>
    /// The ranges built here carry only min and max, with no step.
    /// </summary>
    private static DriverEntityValueRange createRange(double? min, double? max) => range_create(min, max);
    private static DriverEntityValueRange VisitNumericRange(double? min, double? max) => range_create(min, max);

    #endregion
  }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK.Extension
{
  /// <summary>
  /// The driver's owner: the host entity its device models publish properties, actions and child
  /// entities to, with the licence state, the settings and the polling of the devices it serves.
  /// </summary>
  public class CPLLCSDKExtensionBase : BaseDriverEntity, ICPLLCOwner
  {
    /// <summary>
    /// Concurrent because poll reads this map on a timer thread while other code adds and removes
    /// entries.
    /// </summary>
    private readonly ConcurrentDictionary<string, object> properties = new ConcurrentDictionary<string, object>();
    private readonly Dictionary<string, SOLNOTECAction> actions = new Dictionary<string, SOLNOTECAction>();
    private CPLLCSDKExtensionSteps extension;
    private Timer polling;

    public CPLLCSDKExtensionBase(object args, object resources, string id) : base(id)
    {
      Args = args;
      Resources = resources;
      // The owner is its own host entity. UI items cast Entity to BaseDriverEntity, so any other
      // value must be one too.
      Entity = this;
      Base = this;
      Settings = new CPLLCSDKDeviceSettings();
      ExtensionSteps = new CPLLCSDKExtensionSteps();
      // The timer reads this interval only when startPolling creates it. A later change takes
      // effect after stopPolling and startPolling.
      PollingInterval = TimeSpan.FromSeconds(30);
    }

    /// <summary>
    /// The arguments the host created the driver with.
    /// </summary>
    public object Args { get; private set; }

    /// <summary>
    /// The resources the host gave the driver.
    /// </summary>
    public object Resources { get; private set; }

    public SOLNOTECBaseDevice Device { get; set; }

    /// <summary>
    /// The extension this owner belongs to (itself for the driver's own extension).
    /// </summary>
    public CPLLCSDKExtensionBase Base { get; set; }

    public object Entity { get; set; }

    public bool isTesting { get; set; }

    public bool isLicensed { get; set; }

    public bool isEnabled { get; set; }

    public CPLLCSDKDeviceSettings Settings { get; private set; }

    public IDictionary<string, object> Properties
    {
      get { return properties; }
    }

    public IDictionary<string, SOLNOTECAction> Actions
    {
      get { return actions; }
    }

    public CPLLCSDKExtensionSteps ExtensionSteps { get; private set; }

    /// <summary>
    /// The configuration controller the extension was established with.
    /// </summary>
    public IConfigurationController ConfigurationController { get; private set; }

    /// <summary>
    /// How often the polled devices are polled.
    /// </summary>
    public TimeSpan PollingInterval { get; set; }

    /// <summary>
    /// True from a successful startPolling until stopPolling.
    /// </summary>
    public bool isPolling
    {
      get { return polling != null; }
    }

    public Action<string> onConsole { get; set; }

    public void toConsole(string message)
    {
      onConsole?.Invoke(message);
    }

    /// <summary>
    /// Called when the host answers the licence state of the driver.
    /// </summary>
    public virtual void licenseStateChanged(bool state)
    {
      isLicensed = state;
    }

    public virtual void onException(string area, Exception ex)
    {
      toConsole(area + ": " + ex.Message);
    }

    /// <summary>
    /// Hands new child entities to the host and removes the ones named.
    /// </summary>
    public void publishChildren(List<ConfigurableDriverEntity> added, List<string> removed)
    {
      // Neither list may be null, since Count is read before anything is done.
      toConsole(string.Format("{0}: publish children, add = {1}, remove = {2}", ControllerId, added.Count, removed.Count));
      // Removal runs before adding. Keep this order if the same child can appear in both lists.
      RemoveChildEntities(removed);
      AddChildEntities(added);
    }

    /// <summary>
    /// Starts a new set of steps and polled devices.
    /// </summary>
    public void beginExtension()
    {
      // This replaces the set instead of clearing it. The last established set, held in extension,
      // therefore goes on being polled until endExtension.
      ExtensionSteps = new CPLLCSDKExtensionSteps();
    }

    /// <summary>
    /// Establishes the steps and polled devices added since beginExtension, configured by func.
    /// </summary>
    public void endExtension(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func)
    {
      // From here the timer polls this set, even if polling was already running.
      extension = ExtensionSteps;
      ConfigurationController = new DelegateDataDrivenConfigurationController(func);
      foreach (string step in extension.Steps)
      {
        toConsole(ControllerId + ": " + step);
      }
    }

    /// <summary>
    /// Polls the established devices now and then every PollingInterval, until stopPolling.
    /// </summary>
    public void startPolling()
    {
      // This does nothing before any endExtension, when nothing is polled, or when already
      // polling, so repeated calls never start a second timer. It also does not start by itself
      // later.
      if (extension == null || extension.Polled.Count == 0 || polling != null)
      {
        return;
      }

      // The first poll runs now on the caller's thread, so IsOnline is set at once. The timer's
      // first tick comes one PollingInterval later.
      poll(null);
      polling = new Timer(poll, null, PollingInterval, PollingInterval);
    }

    public void stopPolling()
    {
      // Safe to call repeatedly. A tick already in progress may still finish after this returns.
      polling?.Dispose();
      polling = null;
    }

    /// <summary>
    /// A polled device is online while it is available.
    /// </summary>
    private void poll(object state)
    {
      try
      {
        // Online only when every polled device is available; one unavailable device makes it
        // false. An empty list would give true.
        bool online = extension.Polled.All(d => d.isAvailable);
        object property;
        // Written only when an IsOnline property of type SOLNOTECProperty<bool> is published.
        // Otherwise the poll changes nothing.
        if (properties.TryGetValue("IsOnline", out property) && property is SOLNOTECProperty<bool>)
        {
          ((SOLNOTECProperty<bool>)property).Value = online;
        }
      }
      catch (Exception ex)
      {
        // Caught here because an unhandled exception in a System.Threading.Timer callback ends the
        // process.
        onException(ControllerId + ": polling", ex);
      }
    }
  }
}

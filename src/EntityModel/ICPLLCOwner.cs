using System.Collections.Generic;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK
{
  /// <summary>
  /// The owner a device model works for: the host entity it publishes to, with its properties,
  /// actions, licence state, settings and polling.
  /// </summary>
  public interface ICPLLCOwner
  {
    /// <summary>
    /// The published properties by name (SOLNOTECProperty or SOLNOTECPropertyList).
    /// </summary>
    IDictionary<string, object> Properties { get; }

    /// <summary>
    /// The published actions by name.
    /// </summary>
    IDictionary<string, SOLNOTECAction> Actions { get; }

    /// <summary>
    /// The host entity the properties and actions belong to.
    /// </summary>
    object Entity { get; }

    /// <summary>
    /// True while the owner runs in test mode.
    /// </summary>
    bool isTesting { get; }

    /// <summary>
    /// The licence state last reported by the host.
    /// </summary>
    bool isLicensed { get; }

    CPLLCSDKDeviceSettings Settings { get; }

    /// <summary>
    /// The steps and polled devices of the extension being established.
    /// </summary>
    CPLLCSDKExtensionSteps ExtensionSteps { get; }

    /// <summary>
    /// Starts a fresh set of steps and polled devices. Anything added before this call is not part
    /// of the next extension.
    /// </summary>
    void beginExtension();

    /// <summary>
    /// Establishes what was added since beginExtension. Call startPolling afterwards, because
    /// before this there is nothing to poll.
    /// </summary>
    void endExtension(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func);

    void startPolling();

    void stopPolling();
  }
}

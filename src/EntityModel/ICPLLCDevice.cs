using System;
using Crestron.DeviceDrivers.SDK.EntityModel;

namespace SOLNOTEC.SDK
{
  /// <summary>
  /// What a device model offers its owner: the host's life cycle of one device.
  /// </summary>
  public interface ICPLLCDevice
  {
    Action<string> onConsole { get; set; }

    void Link();

    void Update();

    void licenseStateChanged(bool state);

    void RetrieveAttributes();

    void Dispose();

    void establishAttributes(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func);

    void establishActions();

    void establishEvents();

    void handleInitialization();
  }
}

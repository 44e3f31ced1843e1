using System;
using System.Collections.Generic;

using Crestron.DeviceDrivers.SDK.EntityModel;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceSnowMelt : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        private readonly ICPLLCOwner owner;
        private readonly SOLNOTECSnowMeltDevice device;

        /// <summary>
        /// A snow melt device's On and Off buttons: On starts it and is lit while it melts, Off stops it
        /// and is lit while it is off.
        /// </summary>
        public CPLLCSDKDeviceSnowMelt(ICPLLCOwner owner, SOLNOTECSnowMeltDevice device) {
            this.owner = owner;
            this.device = device;
            On = new CPLLCSDKExtensionUIButton(owner, "On", device.setStart);
            Off = new CPLLCSDKExtensionUIButton(owner, "Off", device.setStop);
        }

        public CPLLCSDKExtensionUIButton On { get; private set; }

        public CPLLCSDKExtensionUIButton Off { get; private set; }

        public void Update() {
            onConsole?.Invoke($"Updating {device.Name} mode {device.mode}");
            On.Feedback = device.isMelting;
            Off.Feedback = !device.isEnabled;
            foreach (CPLLCSDKExtensionUIBase ui in getItems()) {
                ui.updateUI();
            }
        }

        public Action<string> onConsole { get; set; }

        public void Link() {
            onConsole?.Invoke($"Linking {device.Name}");
            foreach (CPLLCSDKExtensionUIBase ui in getItems()) {
                ui.initializeUI();
            }
            ((BaseDriverEntity)owner.Entity).RaiseDefinitionChangedEvent();
            Update();
        }

        public void licenseStateChanged(bool state) {
            onConsole?.Invoke($"licenseStateChanged to {state} for {device.Name}");
        }

        public void RetrieveAttributes() {
            onConsole?.Invoke($"Retrieving attributes for {device.Name}");
        }

        public void Dispose() {
            onConsole?.Invoke($"Disposing {device.Name}");
            foreach (CPLLCSDKExtensionUIBase ui in getItems()) {
                ui.removeProperties();
            }
        }

        public void establishAttributes(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func) {
            onConsole?.Invoke($"Establishing attributes for {device.Name}");
        }

        public void establishActions() {
            onConsole?.Invoke($"Establishing actions for {device.Name}");
        }

        public void establishEvents() {
            onConsole?.Invoke($"Establishing events for {device.Name}");
        }

        public void handleInitialization() {
            onConsole?.Invoke($"handleInitialization {device.Name}");
        }

        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            yield return this.On;
            yield return this.Off;
        }
    }
}

using System;
using System.Collections.Generic;

using Crestron.DeviceDrivers.SDK.EntityModel;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    /// <summary>
    /// A device shown as UI items on its owner: Link creates the items, Update refreshes their feedback
    /// from the device, Dispose removes them; the other steps of the host's life cycle only log.
    /// </summary>
    public abstract class CPLLCSDKDeviceExtension : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        private readonly ICPLLCOwner owner;
        private readonly SOLNOTECBaseDevice device;

        protected CPLLCSDKDeviceExtension(ICPLLCOwner owner, SOLNOTECBaseDevice device) {
            this.owner = owner;
            this.device = device;
        }

        /// <summary>
        /// Null means no log lines; every call site guards with ?.Invoke.
        /// </summary>
        public Action<string> onConsole { get; set; }

        /// <summary>
        /// The items the device is shown as.
        /// </summary>
        protected abstract IEnumerable<CPLLCSDKExtensionUIBase> items();

        /// <summary>
        /// Sets the items' feedback from the device's state, before the items refresh their properties.
        /// </summary>
        protected virtual void refresh() {
            onConsole?.Invoke($"Updating {device.Name}");
        }

        public void Link() {
            onConsole?.Invoke($"Linking {device.Name}");
            // Items must exist before the definition change is raised, so the host sees them all
            // at once; the cast assumes the owner's entity is a BaseDriverEntity.
            foreach (CPLLCSDKExtensionUIBase ui in items()) {
                ui.initializeUI();
            }
            ((BaseDriverEntity)owner.Entity).RaiseDefinitionChangedEvent();
            // Update runs only after the items are created, so the first feedback lands on
            // properties that already exist.
            Update();
        }

        public void Update() {
            // refresh comes first so each item pushes the device's current state, not the previous
            // one.
            refresh();
            foreach (CPLLCSDKExtensionUIBase ui in items()) {
                ui.updateUI();
            }
        }

        public void licenseStateChanged(bool state) {
            onConsole?.Invoke($"licenseStateChanged to {state} for {device.Name}");
        }

        public void RetrieveAttributes() {
            onConsole?.Invoke($"Retrieving attributes for {device.Name}");
        }

        public void Dispose() {
            onConsole?.Invoke($"Disposing {device.Name}");
            // Only the items' properties are removed; no definition change is raised here.
            foreach (CPLLCSDKExtensionUIBase ui in items()) {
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
    }
}

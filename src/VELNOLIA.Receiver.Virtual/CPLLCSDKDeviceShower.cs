using System;
using System.Collections.Generic;

using Crestron.DeviceDrivers.SDK.EntityModel;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceShower : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        private readonly ICPLLCOwner owner;
        private readonly SOLNOTECTriStateDevice device;

        /// <summary>
        /// A shower served by a tri-state device: Back closes, Next opens, Left stops.
        /// </summary>
        public CPLLCSDKDeviceShower(ICPLLCOwner owner, SOLNOTECTriStateDevice device) {
            this.owner = owner;
            this.device = device;
            Back = new CPLLCSDKExtensionUIButton(owner, "Close", device.setClose);
            Next = new CPLLCSDKExtensionUIButton(owner, "Open", device.setOpen);
            Left = new List<CPLLCSDKExtensionUIButton> { new CPLLCSDKExtensionUIButton(owner, "Stop", device.setStop) };
        }

        public CPLLCSDKExtensionUIButton Back { get; private set; }

        public CPLLCSDKExtensionUIButton Next { get; private set; }

        public List<CPLLCSDKExtensionUIButton> Left { get; private set; }

        public void Update() {
            onConsole?.Invoke($"Updating {device.Name}");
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
            yield return this.Back;
            yield return this.Next;

            foreach (CPLLCSDKExtensionUIButton ui in this.Left) {
                yield return ui;
            }
        }
    }
}

using System;
using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceSnowMelt : CPLLCSDKDeviceExtension, ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        private readonly SOLNOTECSnowMeltDevice device;

        /// <summary>
        /// A snow melt device's On and Off buttons: On starts it and is lit while it melts, Off stops it
        /// and is lit while it is off.
        /// </summary>
        public CPLLCSDKDeviceSnowMelt(ICPLLCOwner owner, SOLNOTECSnowMeltDevice device) : base(owner, device) {
            this.device = device;
            On = new CPLLCSDKExtensionUIButton(owner, "On", device.setStart);
            Off = new CPLLCSDKExtensionUIButton(owner, "Off", device.setStop);
        }

        public CPLLCSDKExtensionUIButton On { get; private set; }

        public CPLLCSDKExtensionUIButton Off { get; private set; }

        protected override IEnumerable<CPLLCSDKExtensionUIBase> items() {
            return getItems();
        }

        protected override void refresh() {
            onConsole?.Invoke($"Updating {device.Name} mode {device.mode}");
            // Both buttons are dark while the device is enabled but not melting. refresh runs
            // before updateUI, so each Update pushes these values.
            On.Feedback = device.isMelting;
            Off.Feedback = !device.isEnabled;
        }

        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            yield return this.On;
            yield return this.Off;
        }
    }
}

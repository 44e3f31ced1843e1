/*
 * Exposes a tri-state device as three buttons: close, open and stop. items() yields Back, Next,
 * then the Left list in that order. Unlike the mount, it keeps no reference to the device and has
 * no refresh, so none of these buttons shows state read back from the device.
 */
using System;
using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceShower : CPLLCSDKDeviceExtension, ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        /// <summary>
        /// A shower served by a tri-state device: Back closes, Next opens, Left stops.
        /// </summary>
        public CPLLCSDKDeviceShower(ICPLLCOwner owner, SOLNOTECTriStateDevice device) : base(owner, device) {
            Back = new CPLLCSDKExtensionUIButton(owner, "Close", device.setClose);
            Next = new CPLLCSDKExtensionUIButton(owner, "Open", device.setOpen);
            Left = new List<CPLLCSDKExtensionUIButton> { new CPLLCSDKExtensionUIButton(owner, "Stop", device.setStop) };
        }

        public CPLLCSDKExtensionUIButton Back { get; private set; }

        public CPLLCSDKExtensionUIButton Next { get; private set; }

        public List<CPLLCSDKExtensionUIButton> Left { get; private set; }

        protected override IEnumerable<CPLLCSDKExtensionUIBase> items() {
            return getItems();
        }

        /// <summary>
        /// There are no null checks here because the constructor always sets Back, Next and Left.
        /// </summary>
        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            yield return this.Back;
            yield return this.Next;

            foreach (CPLLCSDKExtensionUIButton ui in this.Left) {
                yield return ui;
            }
        }
    }
}

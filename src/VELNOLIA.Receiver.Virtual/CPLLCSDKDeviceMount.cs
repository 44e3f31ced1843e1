using System;
using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceMount:ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            if (this.Previous != null) {
                yield return this.Previous;
            }
            if (this.Next != null) {
                yield return this.Next;
            }

            foreach (CPLLCSDKExtensionUIButton ui in this.Left) {
                yield return ui;
            }

            foreach (CPLLCSDKExtensionUIButton ui in this.Right) {
                yield return ui;
            }
        }

        IEnumerable<CPLLCSDKExtensionUISlider<long>> itemsSliderInteger() {
            if (this.Position != null) {
                yield return this.Position;
            }
            if (this.Tilt != null) {
                yield return this.Tilt;
            }
        }
    }
}

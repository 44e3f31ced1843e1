using System;
using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceShower : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            yield return this.Back;
            yield return this.Next;

            foreach (CPLLCSDKExtensionUIButton ui in this.Left) {
                yield return ui;
            }
        }
    }
}

using System;
using System.Collections.Generic;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceSnowMelt : ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            yield return this.On;
            yield return this.Off;
        }
    }
}

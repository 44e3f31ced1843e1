using System.Collections.Generic;

using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.Extension {
	public partial class CPLLCSDKExtensionUITextList: CPLLCSDKExtensionUIBase {
        IEnumerable<CPLLCSDKExtensionUIBase> Items {
			get {
                if (this.Header != null) {
				    yield return this.Header;
                }
                if (this.Previous != null) {
				    yield return this.Previous;
                }
                if (this.Next != null) {
				    yield return this.Next;
                }

                foreach (CPLLCSDKExtensionUITextDisplay item in this.Rows) {
					yield return item;
				}				
			}
		}
	}
}

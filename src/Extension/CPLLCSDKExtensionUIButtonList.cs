/*
 * Builds number buttons named item followed by 1 up to number, each reporting its press by name to
 * the subclass's press, and passes the three UI calls on to every button in list order.
 */
using System.Collections.Generic;

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// A list of buttons named &lt;item&gt;1 ... &lt;item&gt;&lt;number&gt;; what a press does is the kind of list's.
    /// </summary>
    public abstract class CPLLCSDKExtensionUIButtonList : CPLLCSDKExtensionUIBase {
        protected CPLLCSDKExtensionUIButtonList(ICPLLCOwner owner, string type, int id, string item, int number)
            : base(owner, item, type, id) {
            Buttons = new List<CPLLCSDKExtensionUIButton>();
            // A number of zero or less leaves Buttons empty, so the UI calls do nothing.
            for (int i = 1; i <= number; i++) {
                string name = item + i;
                // name is declared inside the loop, so each lambda keeps its own; item "Preset",
                // id 100, number 3 gives Preset1 to Preset3 with UI ids 101 to 103.
                Buttons.Add(new CPLLCSDKExtensionUIButton(owner, name, () => press(name), type, id + i));
            }
        }

        public List<CPLLCSDKExtensionUIButton> Buttons { get; private set; }

        protected abstract void press(string name);

        public override void initializeUI() {
            foreach (CPLLCSDKExtensionUIButton button in Buttons) {
                button.initializeUI();
            }
        }

        public override void updateUI() {
            foreach (CPLLCSDKExtensionUIButton button in Buttons) {
                button.updateUI();
            }
        }

        public override void removeProperties() {
            foreach (CPLLCSDKExtensionUIButton button in Buttons) {
                button.removeProperties();
            }
        }
    }
}

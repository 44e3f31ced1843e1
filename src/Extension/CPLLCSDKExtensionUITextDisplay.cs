using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// A text display: a property named after it showing its text.
    /// </summary>
    public class CPLLCSDKExtensionUITextDisplay : CPLLCSDKExtensionUIBase {
        private SOLNOTECProperty<string> text;

        public CPLLCSDKExtensionUITextDisplay(ICPLLCOwner owner, string name, string type = null, int id = 0)
            : base(owner, name, type, id) {
        }

        /// <summary>
        /// The text updateUI shows.
        /// </summary>
        public string Text { get; set; }

        public override void initializeUI() {
            // Named after the display itself, with no suffix, so two displays with one name
            // replace each other.
            text = newProperty<string>(Name);
        }

        public override void updateUI() {
            // Must follow initializeUI. A null Text is passed on as it stands.
            text.Value = Text;
        }

        public override void removeProperties() {
            removeProperty(Name);
        }
    }
}

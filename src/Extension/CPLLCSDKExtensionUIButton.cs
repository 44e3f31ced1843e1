using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// A button: a UI command named after it that runs its handler when pressed, and a
    /// "&lt;name&gt;State" property showing its feedback.
    /// </summary>
    public class CPLLCSDKExtensionUIButton : CPLLCSDKExtensionUIBase {
        private readonly handleTrigger onPress;
        private SOLNOTECProperty<bool> state;

        public CPLLCSDKExtensionUIButton(ICPLLCOwner owner, string name, handleTrigger onPress, string type = null, int id = 0)
            : base(owner, name, type, id) {
            this.onPress = onPress;
        }

        /// <summary>
        /// The feedback updateUI shows (the button is lit).
        /// </summary>
        public bool Feedback { get; set; }

        public override void initializeUI() {
            // The feedback property is "<Name>State". The command itself carries the plain Name.
            state = newProperty<bool>(Name + "State");
            // onPress is not checked, so a null handler throws only when the button is pressed.
            SOLNOTECAction.UI(Owner, Name).onExecuted += (command, parameters) => onPress();
        }

        public override void updateUI() {
            // The state is null until initializeUI, so an earlier updateUI does nothing. Setting
            // Feedback alone pushes nothing until updateUI.
            if (state != null) {
                state.Value = Feedback;
            }
        }

        public override void removeProperties() {
            removeProperty(Name + "State");
            removeCommand(Name);
        }
    }
}

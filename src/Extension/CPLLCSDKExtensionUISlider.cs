using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// A slider: a "Set&lt;name&gt;" command whose Value goes to its handler, and a "&lt;name&gt;State"
    /// property showing the value the handler answers.
    /// </summary>
    public class CPLLCSDKExtensionUISlider<T> : CPLLCSDKExtensionUIBase {
        private readonly handleSlider<T> onChange;
        private SOLNOTECProperty<T> state;

        public CPLLCSDKExtensionUISlider(ICPLLCOwner owner, string name, handleSlider<T> onChange, string type = null, int id = 0)
            : base(owner, name, type, id) {
            this.onChange = onChange;
        }

        /// <summary>
        /// The value updateUI shows.
        /// </summary>
        public T Value { get; set; }

        public override void initializeUI() {
            // The value property is "<Name>State" and the command is "Set<Name>". removeProperties
            // removes the same two names.
            state = newProperty<T>(Name + "State");
            SOLNOTECAction action = new SOLNOTECAction(Owner, "Set" + Name);
            action.AddParameter<T>("Value");
            action.Create();
            action.onExecuted += (command, parameters) => {
                // The handler's return value is what gets shown, so it can clamp or reject the
                // request. If onChange throws, Value and the display stay as they were.
                Value = onChange(SOLNOTECAction.getType<T>(parameters, "Value"));
                updateUI();
            };
            // Registered under action.Name, which replaces any earlier action with that name.
            Owner.Actions[action.Name] = action;
        }

        public override void updateUI() {
            // Must follow initializeUI, because state is null before it. Until something is set,
            // Value is default(T).
            state.Value = Value;
        }

        public override void removeProperties() {
            removeProperty(Name + "State");
            removeCommand("Set" + Name);
        }
    }
}

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// An interlocked button list: the button pressed (or selected by setMode) is the current one
    /// and is lit, the others are released.
    /// </summary>
    public class CPLLCSDKExtensionUIListInterlock : CPLLCSDKExtensionUIButtonList {
        public CPLLCSDKExtensionUIListInterlock(ICPLLCOwner owner, string type, int id, string item, int number)
            : base(owner, type, id, item, number) {
        }

        /// <summary>
        /// The name of the current button (null while none is).
        /// </summary>
        public string Current { get; private set; }

        public void setMode(string mode) {
            // Unknown or null names are ignored, which leaves Current and the feedback unchanged.
            if (Buttons.Exists(button => button.Name == mode)) {
                press(mode);
            }
        }

        protected override void press(string name) {
            // Pressing the current button again keeps it lit; there is no toggle off.
            Current = name;
            foreach (CPLLCSDKExtensionUIButton button in Buttons) {
                button.Feedback = button.Name == name;
            }
            // A single updateUI pushes the new feedback of every button in the list.
            updateUI();
        }
    }
}

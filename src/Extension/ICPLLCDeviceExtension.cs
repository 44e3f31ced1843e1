namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// A device model that serves its device as items of the owner's UI (buttons, sliders, texts):
    /// Link creates the items, Update refreshes their feedback, Dispose removes them.
    /// </summary>
    public interface ICPLLCDeviceExtension {
    }
}

/*
 * Callback signatures for UI controls. handleSlider<T> takes a value of the control's type and
 * returns one, as the mount's long sliders do.
 */
namespace SOLNOTEC.SDK.Extension {
    public delegate string handleDropDown(string selected);
    public delegate bool handleOnOff(bool state);
    public delegate void handleRefresh();
    public delegate void handleRelay(bool state, long units, bool feedback = false);
    public delegate T handleSlider<T>(T value);
    public delegate void handleStop();
    public delegate bool handleSwitch(bool state);
    public delegate void handleTrigger();
}

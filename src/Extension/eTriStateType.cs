/*
 * Motion states of a tri-state device, with fixed values 0 to 4.
 */
namespace SOLNOTEC.SDK.Extension {
    public enum eTriStateType {
        Opened = 0,
        Opening = 1,
        Closed = 2,
        Closing = 3,
        Stopped = 4,
    }
}

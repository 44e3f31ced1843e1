/*
 * Holds, as a string constant, the property name for a control panel's lock state.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECControlPanelProperties
    {
        public const string IS_PANEL_LOCKED = "isPanelLocked";
    }
}

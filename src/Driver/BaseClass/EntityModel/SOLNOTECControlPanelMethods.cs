/*
 * Holds, as string constants, the method names for locking and unlocking a control panel.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECControlPanelMethods
    {
        public const string DISABLE_PANEL_LOCK = "disablePanelLock";
        public const string ENABLE_PANEL_LOCK = "enablePanelLock";
    }
}

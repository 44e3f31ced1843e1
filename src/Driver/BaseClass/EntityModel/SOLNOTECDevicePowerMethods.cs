/*
 * Command-name strings for the power feature; because they are const, their values are copied into
 * every assembly that uses them, so changing one means rebuilding those assemblies.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECDevicePowerMethods
    {
        public const string OFF = "off";
        public const string ON = "on";
        public const string SET_READY_TIME_AFTER_POWER_OFF = "setReadyTimeAfterPowerOff";
        public const string SET_READY_TIME_AFTER_POWER_ON = "setReadyTimeAfterPowerOn";
        public const string TOGGLE = "toggle";
    }
}

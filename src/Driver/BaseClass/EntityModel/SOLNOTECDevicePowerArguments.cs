/*
 * Argument-name strings passed with the power ready-time commands, kept as compile-time constants.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECDevicePowerArguments
    {
        public const string READY_TIME_AFTER_POWER_OFF = "readyTimeAfterPowerOff";
        public const string READY_TIME_AFTER_POWER_ON = "readyTimeAfterPowerOn";
    }
}

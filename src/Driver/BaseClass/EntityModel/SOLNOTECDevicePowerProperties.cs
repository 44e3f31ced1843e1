/*
 * Property-name strings for the power feature's state, its ready times and their defaults.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECDevicePowerProperties
    {
        public const string DEFAULT_READY_TIME_AFTER_POWER_OFF = "defaultReadyTimeAfterPowerOff";
        public const string DEFAULT_READY_TIME_AFTER_POWER_ON = "defaultReadyTimeAfterPowerOn";
        /// <summary>
        /// Same text as the matching constants in SOLNOTECDevicePowerArguments, so keep the two
        /// pairs equal if either is edited.
        /// </summary>
        public const string READY_TIME_AFTER_POWER_OFF = "readyTimeAfterPowerOff";
        public const string READY_TIME_AFTER_POWER_ON = "readyTimeAfterPowerOn";
        public const string STATE = "state";
    }
}

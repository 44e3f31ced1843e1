/*
 * Gathers the battery information property names as string constants so that each key is spelled
 * in one place; each value is the property's lowerCamel name, such as "remainingTimeToEmpty".
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public static class SOLNOTECBatteryInformationProperties
    {
        public const string BATTERY_COUNT = "batteryCount";
        public const string BATTERY_SIZE = "batterySize";
        public const string CUSTOM_BATTERY_SIZE = "customBatterySize";
        public const string CYCLES = "cycles";
        public const string HEALTH = "health";
        public const string IS_CHARGING = "isCharging";
        public const string IS_RECHARGEABLE = "isRechargeable";
        public const string LEVEL = "level";
        public const string REMAINING_TIME_TO_EMPTY = "remainingTimeToEmpty";
        public const string STATE = "state";
    }
}

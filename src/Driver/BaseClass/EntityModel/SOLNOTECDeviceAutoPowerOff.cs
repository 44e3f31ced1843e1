/*
 * Describes a device's auto power-off feature: the chosen configuration and its options, a delay
 * time and the remaining time, idle timeout values with their bounds, and has* flags. String
 * constants name its arguments, methods and properties.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECDeviceAutoPowerOff
    {
        #region Member Properties
        /// <summary>
        /// SOLNOTECBaseDevice.Configure stores its argument here unchanged.
        /// </summary>
        public string configuration { get; set; }
        public List<string> supportedConfigurations { get; set; }
        public long remainingTime { get; set; }
        /// <summary>
        /// SOLNOTECBaseDevice.SetDelayTime stores its int argument here, widened to long; the float
        /// idle timeout fields below are separate from this value.
        /// </summary>
        public long time { get; set; }
        public float idleTimeoutMinutes { get; set; }
        public float idleTimeoutMinutesMin { get; set; }
        public float idleTimeoutMinutesMax { get; set; }
        public bool hasConfiguration { get; set; }
        public bool hasConfigure { get; set; }
        public bool hasRemainingTime { get; set; }
        public bool hasSetTime { get; set; }
        public bool hasTime { get; set; }
        #endregion
    }

    public static class SOLNOTECDeviceAutoPowerOffArguments
    {
        public const string CONFIGURATION = "supportedConfigurations";
        public const string TIME = "time";
    }

    public static class SOLNOTECDeviceAutoPowerOffMethods
    {
        public const string CONFIGURE = "configure";
        public const string SET_TIME = "setTime";
    }

    public static class SOLNOTECDeviceAutoPowerOffProperties
    {
        public const string CONFIGURATION = "configuration";
        public const string REMAINING_TIME = "remainingTime";
        public const string TIME = "time";
    }
}

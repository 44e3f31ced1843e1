using System;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECBatteryInformation" />
    /// </summary>
    [SOLNOTECApi("batteryInformation")]
    public class SOLNOTECBatteryInformation
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasBatteryCount
        /// </summary>
        public bool hasBatteryCount { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the batteryCount
        /// </summary>
        public Int64 batteryCount { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasBatterySize
        /// </summary>
        public bool hasBatterySize { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the batterySize
        /// </summary>
        public SOLNOTECBatteryInformationBatterySize batterySize { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasCustomBatterySize
        /// </summary>
        public bool hasCustomBatterySize { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the customBatterySize
        /// </summary>
        public string customBatterySize { get; set; } = string.Empty;


        /// <summary>
        /// Gets or sets a value indicating whether hasCycles
        /// </summary>
        public bool hasCycles { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the cycles
        /// </summary>
        public Int64 cycles { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasHealth
        /// </summary>
        public bool hasHealth { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the health
        /// </summary>
        public Int64 health { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasIsCharging
        /// </summary>
        public bool hasIsCharging { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isCharging
        /// </summary>
        public bool isCharging { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasIsRechargeable
        /// </summary>
        public bool hasIsRechargeable { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isRechargeable
        /// </summary>
        public bool isRechargeable { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasLevel
        /// </summary>
        public bool hasLevel { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the level
        /// </summary>
        public Int64 level { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasRemainingTimeToEmpty
        /// </summary>
        public bool hasRemainingTimeToEmpty { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the remainingTimeToEmpty
        /// </summary>
        public Int64 remainingTimeToEmpty { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasState
        /// </summary>
        public bool hasState { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the state
        /// </summary>
        public SOLNOTECBatteryInformationBatteryState state { get; set; }
    }
}

/*
 * Holds a device's power-fault state: seven fault flags, five thresholds, and five callbacks that
 * each take a double for setting a threshold. Every fault flag and threshold has a matching
 * has-flag, and each threshold callback has its own hasSet flag. All members are plain
 * auto-properties, so writing a value leaves its flag unchanged, and a caller must set both.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECPowerFaults
    {
        #region Member Properties
        /// <summary>
        /// Each callback receives the requested threshold and is null until assigned, so an invoker
        /// has to check it before calling.
        /// </summary>
        public Action<double> onSetOverCurrentThreshold { get; set; }
        public Action<double> onSetOverHumidityThreshold { get; set; }
        public Action<double> onSetOverTemperatureThreshold { get; set; }
        public Action<double> onSetOverVoltageThreshold { get; set; }
        public Action<double> onSetUnderVoltageThreshold { get; set; }
        /// <summary>
        /// isDisabledByFault and isHighDcOffset have no threshold or callback; the other five flags
        /// pair, in the same order, with the thresholds below.
        /// </summary>
        public bool isDisabledByFault { get; set; }
        public bool isHighDcOffset { get; set; }
        public bool isOverCurrent { get; set; }
        public bool isOverHumidity { get; set; }
        public bool isOverTemperature { get; set; }
        public bool isOverVoltage { get; set; }
        public bool isUnderVoltage { get; set; }
        /// <summary>
        /// Thresholds are unchecked doubles, and nothing in this class compares one to a reading,
        /// so the is-flags are set independently of them.
        /// </summary>
        public double overCurrentThreshold { get; set; }
        public double overHumidityThreshold { get; set; }
        public double overTemperatureThreshold { get; set; }
        public double overVoltageThreshold { get; set; }
        public double underVoltageThreshold { get; set; }
        public bool hasIsDisabledByFault { get; set; }
        public bool hasIsHighDcOffset { get; set; }
        public bool hasIsOverCurrent { get; set; }
        public bool hasIsOverHumidity { get; set; }
        public bool hasIsOverTemperature { get; set; }
        public bool hasIsOverVoltage { get; set; }
        public bool hasIsUnderVoltage { get; set; }
        public bool hasOverCurrentThreshold { get; set; }
        public bool hasOverHumidityThreshold { get; set; }
        public bool hasOverTemperatureThreshold { get; set; }
        public bool hasOverVoltageThreshold { get; set; }
        public bool hasUnderVoltageThreshold { get; set; }
        /// <summary>
        /// These hasSet flags are separate from the callbacks: assigning an onSet callback does not
        /// set its flag.
        /// </summary>
        public bool hasSetOverCurrentThreshold { get; set; }
        public bool hasSetOverHumidityThreshold { get; set; }
        public bool hasSetOverTemperatureThreshold { get; set; }
        public bool hasSetOverVoltageThreshold { get; set; }
        public bool hasSetUnderVoltageThreshold { get; set; }
        #endregion
    }
}

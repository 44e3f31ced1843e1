/*
 * Holds an occupancy sensor's settings: indicator behaviour with its supported values, the local
 * and programmatic timeouts, and which of them applies. It also holds on* setter delegates and
 * has* flags. No method here invokes the delegates, so callers null-check them before use.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECOccupancySensorConfiguration : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<SOLNOTECAction> onClearOccupancy { get; set; }
        public Action<SOLNOTECOccupancySensorConfigurationIndicatorOperation> onSetIndicatorOperation { get; set; }
        public Action<long> onSetProgrammaticTimeout { get; set; }
        public Action<SOLNOTECOccupancySensorConfigurationTimeoutType> onSetTimeoutType { get; set; }
        public SOLNOTECOccupancySensorConfigurationIndicatorOperation indicatorOperation { get; set; }
        public List<SOLNOTECOccupancySensorConfigurationIndicatorOperation> supportedIndicatorOperations { get; set; }
        /// <summary>
        /// Kept as text, while programmaticTimeout is a number bounded by programmaticTimeoutRange.
        /// </summary>
        public string localTimeout { get; set; }
        public long programmaticTimeout { get; set; }
        public SOLNOTECRange programmaticTimeoutRange { get; set; }
        public SOLNOTECOccupancySensorConfigurationTimeoutType timeoutType { get; set; }
        public bool hasIndicatorOperation { get; set; }
        public bool hasLocalTimeout { get; set; }
        public bool hasProgrammaticTimeout { get; set; }
        public bool hasSetIndicatorOperation { get; set; }
        public bool hasSetProgrammaticTimeout { get; set; }
        public bool hasSetTimeoutType { get; set; }
        public bool hasSupportedIndicatorOperations { get; set; }
        public bool hasTimeoutType { get; set; }
        #endregion
    }

    /// <summary>
    /// How the sensor's indicator light shows detection.
    /// </summary>
    public enum SOLNOTECOccupancySensorConfigurationIndicatorOperation
    {
        /// <summary>
        /// off is 0, so a default indicatorOperation reads off; hasIndicatorOperation tells whether
        /// the value was reported.
        /// </summary>
        off,
        on,
        blinkOnDetection
    }

    /// <summary>
    /// Which timeout is in force: the one set locally on the sensor or the one set by the program.
    /// </summary>
    public enum SOLNOTECOccupancySensorConfigurationTimeoutType
    {
        /// <summary>
        /// local is 0, so it is the default timeoutType.
        /// </summary>
        local,
        programmatic
    }
}

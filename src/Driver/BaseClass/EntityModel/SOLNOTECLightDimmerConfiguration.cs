/*
 * Holds a dimmer's configured minimum and maximum levels and its raise/lower time, with their
 * ranges, on* setter delegates and has* flags. There are no command methods here, so code that
 * changes a setting calls the delegate itself and must null-check it.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECLightDimmerConfiguration
    {
        #region Member Properties
        public Action<double> onSetMaximumLevel { get; set; }
        public Action<double> onSetMinimumLevel { get; set; }
        public Action<long> onSetRaiseLowerTime { get; set; }
        public double maximumLevel { get; set; }
        public double minimumLevel { get; set; }
        public long raiseLowerTime { get; set; }
        /// <summary>
        /// Each bound has its own range, and nothing here keeps minimumLevel at or below
        /// maximumLevel.
        /// </summary>
        public SOLNOTECRange maximumLevelRange { get; set; }
        public SOLNOTECRange minimumLevelRange { get; set; }
        public bool hasMaximumLevel { get; set; }
        public bool hasMinimumLevel { get; set; }
        public bool hasRaiseLowerTime { get; set; }
        public bool hasSetMaximumLevel { get; set; }
        public bool hasSetMinimumLevel { get; set; }
        public bool hasSetRaiseLowerTime { get; set; }
        #endregion
    }
}

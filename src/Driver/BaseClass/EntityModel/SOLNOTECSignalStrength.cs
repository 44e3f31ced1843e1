/*
 * Holds a single signal reading in three forms: dBm and percentage as whole numbers, and strength
 * as a string. strengthValues is a string list that has no has-flag of its own.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECSignalStrength
    {
        #region Member Properties
        /// <summary>
        /// These are long, so a writer must round any fractional reading before storing it.
        /// </summary>
        public long dBm { get; set; }
        public long percentage { get; set; }
        public string strength { get; set; }
        public List<string> strengthValues { get; set; }
        public bool hasDBm { get; set; }
        public bool hasPercentage { get; set; }
        public bool hasStrength { get; set; }
        #endregion
    }
}

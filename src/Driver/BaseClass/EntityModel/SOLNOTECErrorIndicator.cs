/*
 * Holds the list of error codes a device reports as active, a flag for whether that list is
 * reported, and the property-name constant for it.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECErrorIndicator
    {
        #region Member Properties
        public List<SOLNOTECErrorIndicatorDeviceErrorCode> errorCodes { get; set; }
        /// <summary>
        /// Set separately from errorCodes; a null or empty list does not clear it.
        /// </summary>
        public bool hasErrorCodes { get; set; }
        #endregion
    }

    /// <summary>
    /// An error the device reports as active.
    /// </summary>
    public enum SOLNOTECErrorIndicatorDeviceErrorCode
    {
        /// <summary>
        /// unknown is member 0, so it is the value of a default
        /// SOLNOTECErrorIndicatorDeviceErrorCode.
        /// </summary>
        unknown,
        communicationError,
        configurationError,
        firmwareError,
        hardwareError,
        overTemperature,
        powerFault
    }

    public static class SOLNOTECErrorIndicatorProperties
    {
        public const string ERROR_CODES = "errorCodes";
    }
}

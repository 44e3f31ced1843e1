/*
 * Describes identifying a device: an isIdentifying state, start and stop callbacks,
 * CommandDelegate properties for the same two commands, and has* flags, plus constants naming the
 * methods and the property.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.SDK;

    public class SOLNOTECDeviceIdentification
    {
        #region Member Properties
        public Action onStartIdentifying { get; set; }
        public Action onStopIdentifying { get; set; }
        /// <summary>
        /// StartIdentifying and StopIdentifying call only onStartIdentifying and onStopIdentifying,
        /// and neither uses these CommandDelegate properties.
        /// </summary>
        public CommandDelegate startIdentifying { get; set; }
        public CommandDelegate stopIdentifying { get; set; }
        public bool isIdentifying { get; set; }
        public bool hasIsIdentifying { get; set; }
        public bool hasStartIdentifying { get; set; }
        public bool hasStopIdentifying { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Neither method changes isIdentifying, so the driver keeps that state current.
        /// </summary>
        public object StartIdentifying() { if (onStartIdentifying == null) return DriverEntityCommandResult.Failure; onStartIdentifying(); return null; }
        public object StopIdentifying() { if (onStopIdentifying == null) return DriverEntityCommandResult.Failure; onStopIdentifying(); return null; }
        #endregion
    }

    public static class SOLNOTECDeviceIdentificationMethods
    {
        public const string START_IDENTIFYING = "startIdentifying";
        public const string STOP_IDENTIFYING = "stopIdentifying";
    }

    public static class SOLNOTECDeviceIdentificationProperties
    {
        public const string IS_IDENTIFYING = "isIdentifying";
    }
}

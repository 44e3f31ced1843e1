/*
 * Holds twelve shade-motor error flags, each with a has-flag and a string key equal to its
 * property name. The flags are independent booleans with no priority among them; several can be
 * true at once, and setting a flag does not set its has-flag.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECShadeErrorStatus
    {
        /// <summary>
        /// Keys match the property names exactly, including the lowercase c in Overcurrent and the
        /// lowercase t in Overtemperature, so code pairing a key with its property by name finds
        /// the same spelling; keep both identical when renaming.
        /// </summary>
        public const string KEY_PROPERTY_FIRMWARELOADERROR = "firmwareLoadError";
        public const string KEY_PROPERTY_FIRMWAREUPGRADEINPROGRESS = "firmwareUpgradeInProgress";
        public const string KEY_PROPERTY_LATCHEDOVERCURRENT = "latchedOvercurrent";
        public const string KEY_PROPERTY_MOTORCOMMUNICATIONERROR = "motorCommunicationError";
        public const string KEY_PROPERTY_MOTORDRIVEROVERCURRENT = "motorDriverOvercurrent";
        public const string KEY_PROPERTY_MOTORDRIVEROVERTEMPERATURE = "motorDriverOvertemperature";
        public const string KEY_PROPERTY_MOTORDRIVEROVERVOLTAGE = "motorDriverOvervoltage";
        public const string KEY_PROPERTY_MOTORDRIVERUNDERVOLTAGE = "motorDriverUndervoltage";
        public const string KEY_PROPERTY_OBSTACLEDETECTED = "obstacleDetected";
        public const string KEY_PROPERTY_OVERCURRENTPROTECTION = "overcurrentProtection";
        public const string KEY_PROPERTY_THERMALPROTECTION = "thermalProtection";
        public const string KEY_PROPERTY_TORQUEEXCEEDED = "torqueExceeded";

        #region Member Properties
        /// <summary>
        /// All flags default to false, so a new status shows no error; their has-flags also start
        /// false.
        /// </summary>
        public bool firmwareLoadError { get; set; }
        public bool firmwareUpgradeInProgress { get; set; }
        public bool latchedOvercurrent { get; set; }
        public bool motorCommunicationError { get; set; }
        public bool motorDriverOvercurrent { get; set; }
        public bool motorDriverOvertemperature { get; set; }
        public bool motorDriverOvervoltage { get; set; }
        public bool motorDriverUndervoltage { get; set; }
        public bool obstacleDetected { get; set; }
        public bool overcurrentProtection { get; set; }
        public bool thermalProtection { get; set; }
        public bool torqueExceeded { get; set; }
        /// <summary>
        /// The has-flags follow the same twelve names, in the same order as the flags above.
        /// </summary>
        public bool hasFirmwareLoadError { get; set; }
        public bool hasFirmwareUpgradeInProgress { get; set; }
        public bool hasLatchedOvercurrent { get; set; }
        public bool hasMotorCommunicationError { get; set; }
        public bool hasMotorDriverOvercurrent { get; set; }
        public bool hasMotorDriverOvertemperature { get; set; }
        public bool hasMotorDriverOvervoltage { get; set; }
        public bool hasMotorDriverUndervoltage { get; set; }
        public bool hasObstacleDetected { get; set; }
        public bool hasOvercurrentProtection { get; set; }
        public bool hasThermalProtection { get; set; }
        public bool hasTorqueExceeded { get; set; }
        #endregion
    }
}

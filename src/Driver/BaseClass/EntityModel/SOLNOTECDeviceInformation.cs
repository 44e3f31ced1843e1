/*
 * Holds a device's descriptive information, each part with a has* flag: firmware version,
 * manufacturer, model, serial number, UX categories, extra properties and per-component versions.
 * It also names those properties as string constants.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECDeviceInformation
    {
        #region Member Properties
        public List<string> additionalProperties { get; set; }
        public List<string> additionalUxCategories { get; set; }
        public string firmwareVersion { get; set; }
        public string manufacturer { get; set; }
        public string model { get; set; }
        public string serialNumber { get; set; }
        /// <summary>
        /// Maps each system component to its version text; the two lists and this dictionary stay
        /// null until a driver assigns them.
        /// </summary>
        public Dictionary<string, string> systemComponentVersions { get; set; }
        public string uxCategory { get; set; }
        /// <summary>
        /// The has* flags are independent booleans, and nothing here sets one when the matching
        /// value is assigned.
        /// </summary>
        public bool hasAdditionalProperties { get; set; }
        public bool hasAdditionalUxCategories { get; set; }
        public bool hasFirmwareVersion { get; set; }
        public bool hasManufacturer { get; set; }
        public bool hasModel { get; set; }
        public bool hasSerialNumber { get; set; }
        public bool hasSystemComponentVersions { get; set; }
        public bool hasUxCategory { get; set; }
        #endregion
    }

    public static class SOLNOTECDeviceInformationProperties
    {
        public const string ADDITIONAL_PROPERTIES = "additionalProperties";
        public const string ADDITIONAL_UX_CATEGORIES = "additionalUxCategories";
        public const string FIRMWARE_VERSION = "firmwareVersion";
        public const string MANUFACTURER = "manufacturer";
        public const string MODEL = "model";
        public const string SERIAL_NUMBER = "serialNumber";
        public const string SYSTEM_COMPONENT_VERSIONS = "systemComponentVersions";
        public const string UX_CATEGORY = "uxCategory";
    }
}

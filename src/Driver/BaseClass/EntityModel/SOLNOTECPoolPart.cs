namespace SOLNOTEC.BaseClass.EntityModel
{
    using System.Collections.Generic;

    public class SOLNOTECPoolPart
    {
        public const string KEY_PROPERTY_PROPERTIES = "properties";
        public const string KEY_PROPERTY_SECTIONID = "sectionId";
        public const string KEY_PROPERTY_TYPE = "type";

        #region Member Properties
        public List<SOLNOTECPoolPartProperty> properties { get; set; }
        public string sectionId { get; set; }
        public SOLNOTECPoolPartPartType type { get; set; }
        public bool hasProperties { get; set; }
        public bool hasSectionId { get; set; }
        public bool hasType { get; set; }
        #endregion
    }

    /// <summary>
    /// The kind of equipment a pool part is.
    /// </summary>
    public enum SOLNOTECPoolPartPartType
    {
        pump,
        filter,
        heater,
        chlorinator,
        light,
        valve,
        cleaner,
        waterFeature,
        sensor
    }

    /// <summary>
    /// One named property a pool part reports, with its value as text.
    /// </summary>
    public class SOLNOTECPoolPartProperty
    {
        public string name { get; set; }
        public string value { get; set; }
    }
}

/*
 * Holds an area's zones as a list of base devices, together with the key string for that list and
 * its has-flag.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System.Collections.Generic;

    public class SOLNOTECSecuritySystemArea
    {
        public const string KEY_PROPERTY_ZONES = "zones";

        #region Member Properties
        public List<SOLNOTECBaseDevice> zones { get; set; }
        public bool hasZones { get; set; }
        #endregion
    }
}

/*
 * Holds a security system's areas as base devices, with string keys for the areas property and two
 * arming actions. Those action keys carry the same strings as SOLNOTECSecuritySystem's
 * setArmingMode and setCustomArmingMode keys.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System.Collections.Generic;

    public class SOLNOTECSecuritySystemAreaContainer
    {
        public const string KEY_PROPERTY_AREAS = "areas";
        public const string KEY_ACTION_SETARMINGMODE = "setArmingMode";
        public const string KEY_ACTION_SETCUSTOMARMINGMODE = "setCustomArmingMode";

        #region Member Properties
        public List<SOLNOTECBaseDevice> areas { get; set; }
        public bool hasAreas { get; set; }
        public bool hasSetArmingMode { get; set; }
        public bool hasSetCustomArmingMode { get; set; }
        #endregion
    }
}

/*
 * Holds a shade's limit-finding state: an isFindingLimits flag, a parameterless onTrigger callback
 * and a trigger CommandDelegate, with keys and has-flags for isFindingLimits and findLimits.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.SDK;

    public class SOLNOTECShadeLimitAutomaticAdjustment
    {
        public const string KEY_PROPERTY_ISFINDINGLIMITS = "isFindingLimits";
        public const string KEY_ACTION_FINDLIMITS = "findLimits";

        #region Member Properties
        public Action onTrigger { get; set; }
        /// <summary>
        /// Separate from onTrigger; assigning one does not assign the other.
        /// </summary>
        public CommandDelegate trigger { get; set; }
        public bool isFindingLimits { get; set; }
        public bool hasIsFindingLimits { get; set; }
        public bool hasFindLimits { get; set; }
        #endregion
    }
}

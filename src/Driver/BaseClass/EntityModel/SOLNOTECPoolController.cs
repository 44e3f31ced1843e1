/*
 * Marks a device as a pool controller and lists its parts, with has* flags and constants that give
 * the text names of those two properties.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System.Collections.Generic;

    public class SOLNOTECPoolController
    {
        /// <summary>
        /// Each constant equals its property's name; keep them equal if either is renamed.
        /// </summary>
        public const string KEY_PROPERTY_ISPOOLCONTROLLER = "isPoolController";
        public const string KEY_PROPERTY_PARTS = "parts";

        #region Member Properties
        public bool isPoolController { get; set; }
        public List<SOLNOTECBaseDevice> parts { get; set; }
        public bool hasIsPoolController { get; set; }
        public bool hasParts { get; set; }
        #endregion
    }
}

/*
 * Holds one remove-device delegate for a wireless controller and a flag for whether it is
 * available.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECPlatformWirelessController
    {
        #region Member Properties
        public Action<string> onRemoveDevice { get; set; }
        public bool hasRemoveDevice { get; set; }
        #endregion
    }
}

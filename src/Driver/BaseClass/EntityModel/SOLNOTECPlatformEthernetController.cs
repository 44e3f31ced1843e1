/*
 * Exposes add-device and remove-device delegates for an ethernet controller, with matching has*
 * flags; no method wraps them, so callers null-check them first.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECPlatformEthernetController
    {
        #region Member Properties
        public Action<string, string> onAddDevice { get; set; }
        public Action<string> onRemoveDevice { get; set; }
        public bool hasAddDevice { get; set; }
        public bool hasRemoveDevice { get; set; }
        #endregion
    }
}

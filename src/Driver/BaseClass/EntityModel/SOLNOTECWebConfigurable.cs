/*
 * Holds a device's web configuration address as a string with a has-flag; nothing here checks the
 * address's format.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECWebConfigurable
    {
        #region Member Properties
        public string url { get; set; }
        public bool hasUrl { get; set; }
        #endregion
    }
}

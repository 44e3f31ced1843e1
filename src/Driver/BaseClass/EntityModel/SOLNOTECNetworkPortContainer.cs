/*
 * Groups a device's network ports as a list of SOLNOTECBaseDevice, with a flag for whether the
 * list is reported.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECNetworkPortContainer
    {
        #region Member Properties
        public List<SOLNOTECBaseDevice> ports { get; set; }
        public bool hasPorts { get; set; }
        #endregion
    }
}

/*
 * Holds a device's network adapters in a dictionary with string keys. Each adapter has a name,
 * MAC, IP, subnet mask and gateway as text, plus a DHCP flag.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECNetworkAdapterInformation
    {
        #region Member Properties
        public Dictionary<string, SOLNOTECNetworkAdapterInformationAdapter> adapters { get; set; }
        public bool hasAdapters { get; set; }
        #endregion
    }

    /// <summary>
    /// One network adapter of the device and its addressing.
    /// </summary>
    public class SOLNOTECNetworkAdapterInformationAdapter
    {
        public string name { get; set; }
        /// <summary>
        /// Addresses are stored as plain text, with no parsing or format check.
        /// </summary>
        public string macAddress { get; set; }
        public string ipAddress { get; set; }
        public string subnetMask { get; set; }
        public string defaultGateway { get; set; }
        public bool isDhcpEnabled { get; set; }
    }
}

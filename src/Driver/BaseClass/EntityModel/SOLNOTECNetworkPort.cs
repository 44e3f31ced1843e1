/*
 * Describes one network port: its number, whether it is enabled and linked up, and its ethernet
 * speed and duplex, with onEnable and onDisable delegates and has* flags. No method here calls the
 * delegates, so callers null-check them, and isEnabled does not change when they run.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;

    public class SOLNOTECNetworkPort : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onDisable { get; set; }
        public Action onEnable { get; set; }
        public bool isEnabled { get; set; }
        public bool isLinkUp { get; set; }
        public long number { get; set; }
        /// <summary>
        /// Can be null; hasPhysicalStatus is set independently and says whether it is reported.
        /// </summary>
        public SOLNOTECNetworkPortEthernetPhysicalProperties physicalStatus { get; set; }
        public bool hasDisable { get; set; }
        public bool hasEnable { get; set; }
        public bool hasIsEnabled { get; set; }
        public bool hasIsLinkUp { get; set; }
        public bool hasNumber { get; set; }
        public bool hasPhysicalStatus { get; set; }
        #endregion
    }

    /// <summary>
    /// The physical state of an ethernet link: speed in Mbit/s and duplex.
    /// </summary>
    public class SOLNOTECNetworkPortEthernetPhysicalProperties
    {
        public long speed { get; set; }
        public bool isFullDuplex { get; set; }
    }
}

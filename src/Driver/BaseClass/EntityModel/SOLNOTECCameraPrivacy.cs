/*
 * Describes a camera privacy feature: whether privacy and its auto mode are enabled, four
 * callbacks that enable or disable each of them, and has* flags for which of those parts the
 * camera offers; it carries no logic and offers change notification through
 * INotifyPropertyChanged.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECCameraPrivacy : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onDisable { get; set; }
        public Action onDisableAutoMode { get; set; }
        public Action onEnable { get; set; }
        public Action onEnableAutoMode { get; set; }
        public bool isAutoModeEnabled { get; set; }
        public bool isEnabled { get; set; }
        public bool hasDisable { get; set; }
        public bool hasDisableAutoMode { get; set; }
        public bool hasEnable { get; set; }
        public bool hasEnableAutoMode { get; set; }
        public bool hasIsAutoModeEnabled { get; set; }
        public bool hasIsEnabled { get; set; }
        #endregion
    }
}

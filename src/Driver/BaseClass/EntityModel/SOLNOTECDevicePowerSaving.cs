/*
 * Models a device's power-saving feature and names its methods, property and argument as string
 * constants. SetMode, Sleep and Wake each pass the call to the onSetMode, onSleep or onWake
 * delegate that the driver assigns. Each returns DriverEntityCommandResult.Failure when its
 * delegate is unset and null once the delegate has run.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;

    public class SOLNOTECDevicePowerSaving : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<string> onSetMode { get; set; }
        public Action onSleep { get; set; }
        public Action onWake { get; set; }
        public string mode { get; set; }
        public List<string> supportedModes { get; set; }
        /// <summary>
        /// The has* flags are independent booleans: assigning onSleep does not set hasSleep, so
        /// whoever fills this object sets both.
        /// </summary>
        public bool hasMode { get; set; }
        public bool hasSetMode { get; set; }
        public bool hasSleep { get; set; }
        public bool hasWake { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// A null return only means the delegate was called; any exception the delegate throws
        /// passes straight to the caller, and mode is not stored here.
        /// </summary>
        public object SetMode(string mode) { if (onSetMode == null) return DriverEntityCommandResult.Failure; onSetMode(mode); return null; }
        public object Sleep() { if (onSleep == null) return DriverEntityCommandResult.Failure; onSleep(); return null; }
        public object Wake() { if (onWake == null) return DriverEntityCommandResult.Failure; onWake(); return null; }
        #endregion
    }

    public static class SOLNOTECDevicePowerSavingArguments
    {
        public const string MODE = "supportedModes";
    }

    public static class SOLNOTECDevicePowerSavingMethods
    {
        public const string SET_MODE = "setMode";
        public const string SLEEP = "sleep";
        public const string WAKE = "wake";
    }

    public static class SOLNOTECDevicePowerSavingProperties
    {
        public const string MODE = "mode";
    }
}

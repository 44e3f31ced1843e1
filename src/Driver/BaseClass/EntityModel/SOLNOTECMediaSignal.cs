/*
 * Models audio and video signal status: presence, HDCP, audio level, activity and clipping, plus
 * an activity threshold with its range. Each of the three Set*Enabled methods chooses the enable
 * or disable delegate from one bool, and SetAudioActiveThreshold forwards its value. Each method
 * returns DriverEntityCommandResult.Failure when the chosen delegate is unset and null after
 * calling it. Reported values and has* flags are set separately from the delegates.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECMediaSignal : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<decimal> onSetAudioActiveThreshold { get; set; }
        public Action onDisableAudioSignalLevel { get; set; }
        public Action onDisableIsAudioActive { get; set; }
        public Action onDisableIsAudioClipping { get; set; }
        public Action onEnableAudioSignalLevel { get; set; }
        public Action onEnableIsAudioActive { get; set; }
        public Action onEnableIsAudioClipping { get; set; }
        public double audioActiveThreshold { get; set; }
        public string audioActiveThresholdUnits { get; set; }
        /// <summary>
        /// The level is kept in two forms, decibels and relative, each with its own has* flag, so
        /// either can be reported without the other.
        /// </summary>
        public double audioSignalLevelDecibels { get; set; }
        public double audioSignalLevelRelative { get; set; }
        public bool isAudioActive { get; set; }
        public bool isAudioActiveEnabled { get; set; }
        public bool isAudioClipping { get; set; }
        public bool isAudioClippingEnabled { get; set; }
        public bool isAudioPresent { get; set; }
        public bool isAudioSignalLevelEnabled { get; set; }
        public bool isHdcp { get; set; }
        public bool isVideoPresent { get; set; }
        public SOLNOTECRange audioActiveThresholdRange { get; set; }
        public bool hasAudioActiveThreshold { get; set; }
        public bool hasAudioSignalLevelDecibels { get; set; }
        public bool hasAudioSignalLevelRelative { get; set; }
        public bool hasDisableAudioSignalLevel { get; set; }
        public bool hasDisableIsAudioActive { get; set; }
        public bool hasDisableIsAudioClipping { get; set; }
        public bool hasEnableAudioSignalLevel { get; set; }
        public bool hasEnableIsAudioActive { get; set; }
        public bool hasEnableIsAudioClipping { get; set; }
        public bool hasIsAudioActive { get; set; }
        public bool hasIsAudioActiveEnabled { get; set; }
        public bool hasIsAudioClipping { get; set; }
        public bool hasIsAudioClippingEnabled { get; set; }
        public bool hasIsAudioPresent { get; set; }
        public bool hasIsAudioSignalLevelEnabled { get; set; }
        public bool hasIsHdcp { get; set; }
        public bool hasIsVideoPresent { get; set; }
        public bool hasSetAudioActiveThreshold { get; set; }
        #endregion
        #region Member Methods
        /// <summary>
        /// Only the delegate for the requested direction is checked. With onEnableAudioSignalLevel
        /// set and onDisableAudioSignalLevel null, true succeeds and false returns Failure.
        /// isAudioSignalLevelEnabled is not updated here.
        /// </summary>
        public object SetAudioSignalLevelEnabled(bool enabled) { var on = enabled ? onEnableAudioSignalLevel : onDisableAudioSignalLevel; if (on == null) return DriverEntityCommandResult.Failure; on(); return null; }
        public object SetIsAudioActiveEnabled(bool enabled) { var on = enabled ? onEnableIsAudioActive : onDisableIsAudioActive; if (on == null) return DriverEntityCommandResult.Failure; on(); return null; }
        public object SetIsAudioClippingEnabled(bool enabled) { var on = enabled ? onEnableIsAudioClipping : onDisableIsAudioClipping; if (on == null) return DriverEntityCommandResult.Failure; on(); return null; }
        /// <summary>
        /// The threshold is forwarded as given, with no check against audioActiveThresholdRange.
        /// </summary>
        public object SetAudioActiveThreshold(decimal audioActiveThreshold) { if (onSetAudioActiveThreshold == null) return DriverEntityCommandResult.Failure; onSetAudioActiveThreshold(audioActiveThreshold); return null; }
        #endregion
    }
}

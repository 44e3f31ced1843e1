/*
 * Models a camera's focus control. Each command method checks its on* delegate: when the delegate
 * is unset it returns DriverEntityCommandResult.Failure, and otherwise it calls the delegate and
 * returns null. The value properties hold the latest focus state, the ranges bound level and
 * sensitivity, and the has* flags mark which values and commands apply. The has* flags are set
 * separately from the delegates.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Crestron.DeviceDrivers.SDK;

    public class SOLNOTECImageFocus
    {
        #region Member Properties
        public Action<bool> onCloser { get; set; }
        public Action<bool> onFarther { get; set; }
        public Action<uint> onSetAutoFocusMode { get; set; }
        public Action<uint> onSetAutoFocusSensitivity { get; set; }
        public Action<decimal> onSetLevel { get; set; }
        public Action onDisableAutoAdjust { get; set; }
        public Action onEnableAutoAdjust { get; set; }
        public Action onTrigger { get; set; }
        /// <summary>
        /// TriggerFocus calls onTrigger, not this CommandDelegate.
        /// </summary>
        public CommandDelegate trigger { get; set; }
        public string autoFocusMode { get; set; }
        public long autoFocusSensitivity { get; set; }
        public bool isAutoAdjustEnabled { get; set; }
        public double level { get; set; }
        public List<string> supportedAutoFocusModes { get; set; }
        public SOLNOTECRange autoFocusSensitivityRange { get; set; }
        public SOLNOTECRange levelRange { get; set; }
        public bool hasAutoFocusMode { get; set; }
        public bool hasAutoFocusSensitivity { get; set; }
        public bool hasCloser { get; set; }
        public bool hasDisableAutoAdjust { get; set; }
        public bool hasEnableAutoAdjust { get; set; }
        public bool hasFarther { get; set; }
        public bool hasIsAutoAdjustEnabled { get; set; }
        public bool hasLevel { get; set; }
        public bool hasSetAutoFocusMode { get; set; }
        public bool hasSetAutoFocusSensitivity { get; set; }
        public bool hasSetLevel { get; set; }
        public bool hasTrigger { get; set; }
        #endregion
        #region Member Methods
        /// <summary>
        /// bump is forwarded unchanged. IncreaseFocus maps to onCloser and DecreaseFocus to
        /// onFarther, so these method names do not match the delegate names.
        /// </summary>
        public object IncreaseFocus(bool bump) { if (onCloser == null) return DriverEntityCommandResult.Failure; onCloser(bump); return null; }
        public object DecreaseFocus(bool bump) { if (onFarther == null) return DriverEntityCommandResult.Failure; onFarther(bump); return null; }
        public object DisableFocusAutoAdjust() { if (onDisableAutoAdjust == null) return DriverEntityCommandResult.Failure; onDisableAutoAdjust(); return null; }
        public object EnableFocusAutoAdjust() { if (onEnableAutoAdjust == null) return DriverEntityCommandResult.Failure; onEnableAutoAdjust(); return null; }
        /// <summary>
        /// mode arrives as a uint, while autoFocusMode and supportedAutoFocusModes hold strings;
        /// nothing here converts between the two.
        /// </summary>
        public object SetFocusAutoMode(uint mode) { if (onSetAutoFocusMode == null) return DriverEntityCommandResult.Failure; onSetAutoFocusMode(mode); return null; }
        /// <summary>
        /// Not checked against autoFocusSensitivityRange; the value reaches the delegate as given.
        /// </summary>
        public object SetFocusAutoSensitivity(uint sensitivity) { if (onSetAutoFocusSensitivity == null) return DriverEntityCommandResult.Failure; onSetAutoFocusSensitivity(sensitivity); return null; }
        /// <summary>
        /// No clamping to levelRange happens here: 150 reaches onSetLevel even if levelRange.max is
        /// 100.
        /// </summary>
        public object SetFocusLevel(decimal level) { if (onSetLevel == null) return DriverEntityCommandResult.Failure; onSetLevel(level); return null; }
        public object TriggerFocus() { if (onTrigger == null) return DriverEntityCommandResult.Failure; onTrigger(); return null; }
        #endregion
    }
}

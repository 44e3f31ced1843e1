/*
 * Holds a microphone's active, maximum, supported and to-be-set position sets as
 * SOLNOTECMicrophonePositionPositions values, with has flags for each read and write and with
 * callbacks. The four invoke methods each pass their argument to one matching callback and do
 * nothing when it is unset. onActivePositions, onMaxPositions and onSetPositions have no invoke
 * method here and are called directly by the holder.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public partial class SOLNOTECMicrophonePosition
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onGetActivePositions { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onGetMaxPositions { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onGetSupportedPositions { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onActivePositions { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onMaxPositions { get; set; }
        public Action<SOLNOTECMicrophonePositionPositions> onSetPositions { get; set; }
        public Action<bool> onIsActivePositionsEnabled { get; set; }
        /// <summary>
        /// The invoke methods leave these four fields untouched, so a reported position set has to
        /// be stored here separately to be read later.
        /// </summary>
        public SOLNOTECMicrophonePositionPositions activePositions { get; set; }
        public SOLNOTECMicrophonePositionPositions maxPositions { get; set; }
        public SOLNOTECMicrophonePositionPositions setPositions { get; set; }
        public SOLNOTECMicrophonePositionPositions supportedPositions { get; set; }
        public bool hasGetActivePositions { get; set; }
        public bool hasGetMaxPositions { get; set; }
        public bool hasGetSupportedPositions { get; set; }
        public bool hasGetPositions { get; set; }
        public bool hasSetPositions { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonGetActivePositions(SOLNOTECMicrophonePositionPositions param)
        {
            onGetActivePositions?.Invoke(param);
        }
        public void invokeonGetMaxPositions(SOLNOTECMicrophonePositionPositions param)
        {
            onGetMaxPositions?.Invoke(param);
        }
        public void invokeonGetSupportedPositions(SOLNOTECMicrophonePositionPositions param)
        {
            onGetSupportedPositions?.Invoke(param);
        }
        /// <summary>
        /// Unlike the other invoke methods, this one forwards a bool rather than a position set,
        /// and it goes to onIsActivePositionsEnabled.
        /// </summary>
        public void invokeonIsActivePositionsEnabled(bool param)
        {
            onIsActivePositionsEnabled?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

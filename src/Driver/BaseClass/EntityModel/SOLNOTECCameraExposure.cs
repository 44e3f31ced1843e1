/*
 * Describes a camera's exposure feature: current values for exposure compensation, mode, gain,
 * iris and shutter speed, their ranges and supported modes, the driver callbacks that change them,
 * and has* flags saying which parts exist. Raise and lower callbacks receive the phase of a
 * button-like command, while set callbacks receive a target value. No member holds logic: the
 * class only carries what a driver fills in, and the exposure modes come from the enum at its end.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECCameraExposure : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onDisableExposureCompensation { get; set; }
        public Action onEnableExposureCompensation { get; set; }
        /// <summary>
        /// Each raise or lower callback is called with a SOLNOTECCommandFunction (press, release or
        /// hold), not with a value or a step.
        /// </summary>
        public Action<SOLNOTECCommandFunction> onLowerExposureCompensation { get; set; }
        public Action<SOLNOTECCommandFunction> onLowerGain { get; set; }
        public Action<SOLNOTECCommandFunction> onLowerIris { get; set; }
        public Action<SOLNOTECCommandFunction> onLowerShutterSpeed { get; set; }
        public Action<SOLNOTECCommandFunction> onRaiseExposureCompensation { get; set; }
        public Action<SOLNOTECCommandFunction> onRaiseGain { get; set; }
        public Action<SOLNOTECCommandFunction> onRaiseIris { get; set; }
        public Action<SOLNOTECCommandFunction> onRaiseShutterSpeed { get; set; }
        /// <summary>
        /// Exposure compensation is whole-numbered (long), while gain, iris and shutter speed are
        /// doubles.
        /// </summary>
        public Action<long> onSetExposureCompensation { get; set; }
        public Action<SOLNOTECCameraExposureExposureMode> onSetExposureMode { get; set; }
        public Action<double> onSetGain { get; set; }
        public Action<double> onSetIris { get; set; }
        public Action<double> onSetShutterSpeed { get; set; }
        public long exposureCompensation { get; set; }
        public SOLNOTECCameraExposureExposureMode exposureMode { get; set; }
        public double gain { get; set; }
        public double iris { get; set; }
        public bool isExposureCompensationEnabled { get; set; }
        public double shutterSpeed { get; set; }
        public List<SOLNOTECCameraExposureExposureMode> supportedExposureModes { get; set; }
        /// <summary>
        /// Each range holds its own min, max, step and value, and this class keeps no link between
        /// a range's value and the matching scalar field above; the ranges and the mode list stay
        /// null until they are set.
        /// </summary>
        public SOLNOTECRange exposureCompensationRange { get; set; }
        public SOLNOTECRange gainRange { get; set; }
        public SOLNOTECRange irisRange { get; set; }
        public SOLNOTECRange shutterSpeedRange { get; set; }
        /// <summary>
        /// The has* flags are plain booleans that nothing here ties to the callbacks or values, so
        /// a driver sets each one itself.
        /// </summary>
        public bool hasDisableExposureCompensation { get; set; }
        public bool hasEnableExposureCompensation { get; set; }
        public bool hasExposureCompensation { get; set; }
        public bool hasExposureMode { get; set; }
        public bool hasGain { get; set; }
        public bool hasIris { get; set; }
        public bool hasIsExposureCompensationEnabled { get; set; }
        public bool hasLowerExposureCompensation { get; set; }
        public bool hasLowerGain { get; set; }
        public bool hasLowerIris { get; set; }
        public bool hasLowerShutterSpeed { get; set; }
        public bool hasRaiseExposureCompensation { get; set; }
        public bool hasRaiseGain { get; set; }
        public bool hasRaiseIris { get; set; }
        public bool hasRaiseShutterSpeed { get; set; }
        public bool hasSetExposureCompensation { get; set; }
        public bool hasSetExposureMode { get; set; }
        public bool hasSetGain { get; set; }
        public bool hasSetIris { get; set; }
        public bool hasSetShutterSpeed { get; set; }
        public bool hasShutterSpeed { get; set; }
        public bool hasSupportedExposureModes { get; set; }
        #endregion
    }

    public enum SOLNOTECCameraExposureExposureMode
    {
        auto,
        manual,
        shutterPriority,
        irisPriority,
        gainPriority
    }
}

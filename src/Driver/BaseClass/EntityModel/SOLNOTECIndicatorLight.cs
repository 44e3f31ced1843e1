/*
 * Models an indicator LED: its state (on, blinking, colour, RGB colour, intensity) with has*
 * flags, and commands that forward to callbacks a driver supplies. Each command returns
 * DriverEntityCommandResult.Failure when its callback is unset; otherwise it runs the callback and
 * returns null, the success value SOLNOTECBaseDevice uses. The static classes hold the string keys
 * for arguments, methods and properties.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;

    public class SOLNOTECIndicatorLight : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Callbacks a driver assigns to reach the hardware; a null callback makes the matching
        /// command fail instead of throwing.
        /// </summary>
        public Action onBlinkOff { get; set; }
        public Action onBlinkOn { get; set; }
        public Action onOff { get; set; }
        public Action onOn { get; set; }
        public Action<string> onSetColor { get; set; }
        public Action<string> onSetColorRgb { get; set; }
        public Action<double> onSetIntensity { get; set; }
        public string color { get; set; }
        public string colorRgb { get; set; }
        public double intensity { get; set; }
        public bool isBlinking { get; set; }
        public bool isOn { get; set; }
        /// <summary>
        /// The colours offered for setColor; this property's name is also the COLOR argument key
        /// below.
        /// </summary>
        public List<string> supportedColors { get; set; }
        /// <summary>
        /// Bounds for setIntensity; this property's name is also the INTENSITY argument key.
        /// </summary>
        public SOLNOTECRange intensityRange { get; set; }
        public bool hasBlinkOff { get; set; }
        public bool hasBlinkOn { get; set; }
        public bool hasColor { get; set; }
        public bool hasColorRgb { get; set; }
        public bool hasIntensity { get; set; }
        public bool hasIsBlinking { get; set; }
        public bool hasIsOn { get; set; }
        public bool hasOff { get; set; }
        public bool hasOn { get; set; }
        public bool hasSetColor { get; set; }
        public bool hasSetColorRgb { get; set; }
        public bool hasSetIntensity { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// Example: with onBlinkOff null, BlinkOff returns Failure and calls nothing; once it is
        /// assigned, BlinkOff runs it and returns null.
        /// </summary>
        public object BlinkOff() { if (onBlinkOff == null) return DriverEntityCommandResult.Failure; onBlinkOff(); return null; }
        public object BlinkOn() { if (onBlinkOn == null) return DriverEntityCommandResult.Failure; onBlinkOn(); return null; }
        public object LedOff() { if (onOff == null) return DriverEntityCommandResult.Failure; onOff(); return null; }
        public object LedOn() { if (onOn == null) return DriverEntityCommandResult.Failure; onOn(); return null; }
        /// <summary>
        /// The colour goes to the callback as given; this method does not check it against
        /// supportedColors.
        /// </summary>
        public object LedSetColor(string color) { if (onSetColor == null) return DriverEntityCommandResult.Failure; onSetColor(color); return null; }
        public object LedSetColorRgb(string colorRgb) { if (onSetColorRgb == null) return DriverEntityCommandResult.Failure; onSetColorRgb(colorRgb); return null; }
        public object LedSetIntensity(double intensity) { if (onSetIntensity == null) return DriverEntityCommandResult.Failure; onSetIntensity(intensity); return null; }
        #endregion
    }

    /// <summary>
    /// The names of the range and allowed-values properties the actions take their arguments from;
    /// the update step (CPLLCSDKCapabilities+SystemCamera.cs) pushes them under the same names.
    /// </summary>
    public static class SOLNOTECIndicatorLightArguments
    {
        public const string COLOR = "supportedColors";
        /// <summary>
        /// Unlike the other two keys, this one is the same text as the COLOR_RGB property key, not
        /// the name of a separate range or list.
        /// </summary>
        public const string COLOR_RGB = "colorRgb";
        public const string INTENSITY = "intensityRange";
    }

    public static class SOLNOTECIndicatorLightMethods
    {
        public const string BLINK_OFF = "blinkOff";
        public const string BLINK_ON = "blinkOn";
        /// <summary>
        /// The keys are plain "off" and "on", while the C# methods are named LedOff and LedOn.
        /// </summary>
        public const string OFF = "off";
        public const string ON = "on";
        public const string SET_COLOR = "setColor";
        public const string SET_COLOR_RGB = "setColorRgb";
        public const string SET_INTENSITY = "setIntensity";
    }

    public static class SOLNOTECIndicatorLightProperties
    {
        public const string COLOR = "color";
        public const string COLOR_RGB = "colorRgb";
        public const string INTENSITY = "intensity";
        public const string IS_BLINKING = "isBlinking";
        public const string IS_ON = "isOn";
    }
}

/*
 * Holds an image's settings (levels, modes, white balance, ranges and supported mode lists), has
 * flags for its values and commands, and a callback behind each command method. Each command
 * method returns DriverEntityCommandResult.Failure when its callback is null; otherwise it passes
 * any argument straight on and returns null. None of them checks a has flag or a range, or stores
 * a value. The six invoke methods report new values to their on callbacks. Members under a second
 * set of names (blueLevel, redLevel, noiseReductionLevel) forward to the white-balance and
 * noise-reduction members, so both names share one store.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECImageConfiguration
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        /// <summary>
        /// The onSet callbacks receive the requested value unchanged from the matching Set method,
        /// with no clamping to the range fields declared further down.
        /// </summary>
        public Action<double> onSetNoiseReduction { get; set; }
        public Action<double> onSetSaturation { get; set; }
        public Action<double> onSetSharpness { get; set; }
        public Action<double> onSetWhiteBalanceBlue { get; set; }
        public Action<double> onSetWhiteBalanceRed { get; set; }
        /// <summary>
        /// These six callbacks are fed by the invoke methods further down, which forward the value
        /// without storing it in the matching field.
        /// </summary>
        public Action<bool> onIsAutoWhiteBalanceEnabled { get; set; }
        public Action<double> onNoiseReduction { get; set; }
        public Action<double> onSaturation { get; set; }
        public Action<double> onSharpness { get; set; }
        public Action<double> onWhiteBalanceBlue { get; set; }
        public Action<double> onWhiteBalanceRed { get; set; }
        /// <summary>
        /// Three argument-free commands, each wrapped by the method of the same name in the Member
        /// Methods region.
        /// </summary>
        public Action onDisableAutoWhiteBalance { get; set; }
        public Action onEnableAutoWhiteBalance { get; set; }
        public Action onTriggerWhiteBalance { get; set; }
        /// <summary>
        /// Apart from the alias setters further down, nothing in this class writes the state
        /// fields. The holder must keep them in step with what the invoke methods report.
        /// </summary>
        public bool isAutoWhiteBalanceEnabled { get; set; }
        public double noiseReduction { get; set; }
        public double saturation { get; set; }
        public double sharpness { get; set; }
        public double whiteBalanceBlue { get; set; }
        public double whiteBalanceRed { get; set; }
        /// <summary>
        /// The methods here never read these flags, so a false flag does not stop a command from
        /// running. The flags only describe what is available.
        /// </summary>
        public bool hasSetNoiseReduction { get; set; }
        public bool hasSetSaturation { get; set; }
        public bool hasSetSharpness { get; set; }
        public bool hasSetWhiteBalanceBlue { get; set; }
        public bool hasSetWhiteBalanceRed { get; set; }
        public bool hasDisableAutoWhiteBalance { get; set; }
        public bool hasEnableAutoWhiteBalance { get; set; }
        public bool hasIsAutoWhiteBalanceEnabled { get; set; }
        public bool hasNoiseReduction { get; set; }
        public bool hasSaturation { get; set; }
        public bool hasSharpness { get; set; }
        public bool hasTriggerWhiteBalance { get; set; }
        public bool hasWhiteBalanceBlue { get; set; }
        public bool hasWhiteBalanceRed { get; set; }
        /// <summary>
        /// The later members repeat the pattern for brightness, contrast, green level, colour
        /// temperature, relative tint and the four string modes. Colour temperature is the only
        /// long-valued setting, and the modes are free strings rather than enum values.
        /// </summary>
        public Action<double> onSetBrightness { get; set; }
        public Action<double> onSetContrast { get; set; }
        public Action<double> onSetGreenLevel { get; set; }
        public Action<double> onSetRelativeColorTemperature { get; set; }
        public Action<double> onSetRelativeTint { get; set; }
        public Action<long> onSetColorTemperature { get; set; }
        public Action<string> onSetAspectMode { get; set; }
        public Action<string> onSetColorMode { get; set; }
        public Action<string> onSetGammaMode { get; set; }
        public Action<string> onSetWhiteBalanceMode { get; set; }
        /// <summary>
        /// Lower and Raise callbacks take no step size, so how far one call moves a value is
        /// decided inside the callback.
        /// </summary>
        public Action onLowerBrightness { get; set; }
        public Action onLowerColorTemperature { get; set; }
        public Action onLowerContrast { get; set; }
        public Action onLowerGreenLevel { get; set; }
        public Action onLowerNoiseReduction { get; set; }
        public Action onLowerRelativeColorTemperature { get; set; }
        public Action onLowerRelativeTint { get; set; }
        public Action onLowerSaturation { get; set; }
        public Action onLowerSharpness { get; set; }
        public Action onLowerWhiteBalanceBlue { get; set; }
        public Action onLowerWhiteBalanceRed { get; set; }
        public Action onRaiseBrightness { get; set; }
        public Action onRaiseColorTemperature { get; set; }
        public Action onRaiseContrast { get; set; }
        public Action onRaiseGreenLevel { get; set; }
        public Action onRaiseNoiseReduction { get; set; }
        public Action onRaiseRelativeColorTemperature { get; set; }
        public Action onRaiseRelativeTint { get; set; }
        public Action onRaiseSaturation { get; set; }
        public Action onRaiseSharpness { get; set; }
        public Action onRaiseWhiteBalanceBlue { get; set; }
        public Action onRaiseWhiteBalanceRed { get; set; }
        /// <summary>
        /// Mode strings are not compared with the supported lists; SetAspectMode and the other mode
        /// setters pass any string through.
        /// </summary>
        public string aspectMode { get; set; }
        public double brightness { get; set; }
        public string colorMode { get; set; }
        public long colorTemperature { get; set; }
        public double contrast { get; set; }
        public string gammaMode { get; set; }
        public double greenLevel { get; set; }
        public double relativeColorTemperature { get; set; }
        public double relativeTint { get; set; }
        public string whiteBalanceMode { get; set; }
        /// <summary>
        /// The supported lists have no initializer and start as null, so code reading them must
        /// allow for a missing list.
        /// </summary>
        public List<string> supportedAspectModes { get; set; }
        public List<string> supportedColorModes { get; set; }
        public List<string> supportedGammaModes { get; set; }
        public List<string> supportedWhiteBalanceModes { get; set; }
        /// <summary>
        /// No method here consults a range, so keeping values within these bounds is left to the
        /// callbacks and the holder.
        /// </summary>
        public SOLNOTECRange brightnessRange { get; set; }
        public SOLNOTECRange colorTemperatureRange { get; set; }
        public SOLNOTECRange contrastRange { get; set; }
        public SOLNOTECRange noiseReductionRange { get; set; }
        public SOLNOTECRange relativeColorTemperatureRange { get; set; }
        public SOLNOTECRange relativeTintRange { get; set; }
        public SOLNOTECRange rgbLevelRange { get; set; }
        public SOLNOTECRange saturationRange { get; set; }
        public SOLNOTECRange sharpnessRange { get; set; }
        public bool hasAspectMode { get; set; }
        public bool hasBrightness { get; set; }
        public bool hasColorMode { get; set; }
        public bool hasColorTemperature { get; set; }
        public bool hasContrast { get; set; }
        public bool hasGammaMode { get; set; }
        public bool hasGreenLevel { get; set; }
        public bool hasRelativeColorTemperature { get; set; }
        public bool hasRelativeTint { get; set; }
        public bool hasWhiteBalanceMode { get; set; }
        public bool hasLowerBrightness { get; set; }
        public bool hasLowerColorTemperature { get; set; }
        public bool hasLowerContrast { get; set; }
        public bool hasLowerGreenLevel { get; set; }
        public bool hasLowerNoiseReduction { get; set; }
        public bool hasLowerRelativeColorTemperature { get; set; }
        public bool hasLowerRelativeTint { get; set; }
        public bool hasLowerSaturation { get; set; }
        public bool hasLowerSharpness { get; set; }
        public bool hasLowerWhiteBalanceBlue { get; set; }
        public bool hasLowerWhiteBalanceRed { get; set; }
        public bool hasRaiseBrightness { get; set; }
        public bool hasRaiseColorTemperature { get; set; }
        public bool hasRaiseContrast { get; set; }
        public bool hasRaiseGreenLevel { get; set; }
        public bool hasRaiseNoiseReduction { get; set; }
        public bool hasRaiseRelativeColorTemperature { get; set; }
        public bool hasRaiseRelativeTint { get; set; }
        public bool hasRaiseSaturation { get; set; }
        public bool hasRaiseSharpness { get; set; }
        public bool hasRaiseWhiteBalanceBlue { get; set; }
        public bool hasRaiseWhiteBalanceRed { get; set; }
        public bool hasSetAspectMode { get; set; }
        public bool hasSetBrightness { get; set; }
        public bool hasSetColorMode { get; set; }
        public bool hasSetColorTemperature { get; set; }
        public bool hasSetContrast { get; set; }
        public bool hasSetGammaMode { get; set; }
        public bool hasSetGreenLevel { get; set; }
        public bool hasSetRelativeColorTemperature { get; set; }
        public bool hasSetRelativeTint { get; set; }
        public bool hasSetWhiteBalanceMode { get; set; }
        // the host names (blueLevel, redLevel, noiseReductionLevel) of the members held under other names
        public double blueLevel { get { return whiteBalanceBlue; } set { whiteBalanceBlue = value; } }
        /// <summary>
        /// Each alias has no storage of its own. Reading or writing redLevel reads or writes
        /// whiteBalanceRed, so setting redLevel to 0.4 makes whiteBalanceRed 0.4 as well.
        /// </summary>
        public double redLevel { get { return whiteBalanceRed; } set { whiteBalanceRed = value; } }
        public double noiseReductionLevel { get { return noiseReduction; } set { noiseReduction = value; } }
        /// <summary>
        /// noiseReductionLevelRange reads and writes noiseReductionRange, so assigning either one
        /// replaces the range seen under both names.
        /// </summary>
        public SOLNOTECRange noiseReductionLevelRange { get { return noiseReductionRange; } set { noiseReductionRange = value; } }
        /// <summary>
        /// The has aliases follow the same rule: setting hasBlueLevel to false also clears
        /// hasWhiteBalanceBlue, so either name has the same effect during setup.
        /// </summary>
        public bool hasBlueLevel { get { return hasWhiteBalanceBlue; } set { hasWhiteBalanceBlue = value; } }
        public bool hasRedLevel { get { return hasWhiteBalanceRed; } set { hasWhiteBalanceRed = value; } }
        public bool hasNoiseReductionLevel { get { return hasNoiseReduction; } set { hasNoiseReduction = value; } }
        public bool hasSetBlueLevel { get { return hasSetWhiteBalanceBlue; } set { hasSetWhiteBalanceBlue = value; } }
        public bool hasSetRedLevel { get { return hasSetWhiteBalanceRed; } set { hasSetWhiteBalanceRed = value; } }
        public bool hasSetNoiseReductionLevel { get { return hasSetNoiseReduction; } set { hasSetNoiseReduction = value; } }
        /// <summary>
        /// The Lower, Raise and Set alias flags map onto the flags of the white-balance and
        /// noise-reduction commands, matching the alias methods at the end of the class.
        /// </summary>
        public bool hasLowerBlueLevel { get { return hasLowerWhiteBalanceBlue; } set { hasLowerWhiteBalanceBlue = value; } }
        public bool hasLowerRedLevel { get { return hasLowerWhiteBalanceRed; } set { hasLowerWhiteBalanceRed = value; } }
        public bool hasLowerNoiseReductionLevel { get { return hasLowerNoiseReduction; } set { hasLowerNoiseReduction = value; } }
        public bool hasRaiseBlueLevel { get { return hasRaiseWhiteBalanceBlue; } set { hasRaiseWhiteBalanceBlue = value; } }
        public bool hasRaiseRedLevel { get { return hasRaiseWhiteBalanceRed; } set { hasRaiseWhiteBalanceRed = value; } }
        public bool hasRaiseNoiseReductionLevel { get { return hasRaiseNoiseReduction; } set { hasRaiseNoiseReduction = value; } }
        #endregion
        #region public void invoke methods---------------------
        /// <summary>
        /// Each invoke method forwards its value to the matching callback and skips a null one.
        /// None updates the stored field, so invokeonSharpness(0.7) leaves sharpness unchanged.
        /// </summary>
        public void invokeonIsAutoWhiteBalanceEnabled(bool param)
        {
            onIsAutoWhiteBalanceEnabled?.Invoke(param);
        }
        public void invokeonNoiseReduction(double param)
        {
            onNoiseReduction?.Invoke(param);
        }
        public void invokeonSaturation(double param)
        {
            onSaturation?.Invoke(param);
        }
        public void invokeonSharpness(double param)
        {
            onSharpness?.Invoke(param);
        }
        public void invokeonWhiteBalanceBlue(double param)
        {
            onWhiteBalanceBlue?.Invoke(param);
        }
        public void invokeonWhiteBalanceRed(double param)
        {
            onWhiteBalanceRed?.Invoke(param);
        }
        #endregion-----------------------------------------
        #region Member Methods
        /// <summary>
        /// Every command method follows one pattern: Failure when its callback is null, otherwise
        /// call it and return null. The object return type lets null and a
        /// DriverEntityCommandResult share one signature.
        /// </summary>
        public object DisableAutoWhiteBalance() { if (onDisableAutoWhiteBalance == null) return DriverEntityCommandResult.Failure; onDisableAutoWhiteBalance(); return null; }
        public object EnableAutoWhiteBalance() { if (onEnableAutoWhiteBalance == null) return DriverEntityCommandResult.Failure; onEnableAutoWhiteBalance(); return null; }
        /// <summary>
        /// Lower and Raise methods take no argument and run their callback exactly once per call.
        /// </summary>
        public object LowerBrightness() { if (onLowerBrightness == null) return DriverEntityCommandResult.Failure; onLowerBrightness(); return null; }
        public object LowerColorTemperature() { if (onLowerColorTemperature == null) return DriverEntityCommandResult.Failure; onLowerColorTemperature(); return null; }
        public object LowerContrast() { if (onLowerContrast == null) return DriverEntityCommandResult.Failure; onLowerContrast(); return null; }
        public object LowerGreenLevel() { if (onLowerGreenLevel == null) return DriverEntityCommandResult.Failure; onLowerGreenLevel(); return null; }
        public object LowerNoiseReduction() { if (onLowerNoiseReduction == null) return DriverEntityCommandResult.Failure; onLowerNoiseReduction(); return null; }
        public object LowerRelativeColorTemperature() { if (onLowerRelativeColorTemperature == null) return DriverEntityCommandResult.Failure; onLowerRelativeColorTemperature(); return null; }
        public object LowerRelativeTint() { if (onLowerRelativeTint == null) return DriverEntityCommandResult.Failure; onLowerRelativeTint(); return null; }
        public object LowerSaturation() { if (onLowerSaturation == null) return DriverEntityCommandResult.Failure; onLowerSaturation(); return null; }
        public object LowerSharpness() { if (onLowerSharpness == null) return DriverEntityCommandResult.Failure; onLowerSharpness(); return null; }
        public object LowerWhiteBalanceBlue() { if (onLowerWhiteBalanceBlue == null) return DriverEntityCommandResult.Failure; onLowerWhiteBalanceBlue(); return null; }
        public object LowerWhiteBalanceRed() { if (onLowerWhiteBalanceRed == null) return DriverEntityCommandResult.Failure; onLowerWhiteBalanceRed(); return null; }
        public object RaiseBrightness() { if (onRaiseBrightness == null) return DriverEntityCommandResult.Failure; onRaiseBrightness(); return null; }
        public object RaiseColorTemperature() { if (onRaiseColorTemperature == null) return DriverEntityCommandResult.Failure; onRaiseColorTemperature(); return null; }
        public object RaiseContrast() { if (onRaiseContrast == null) return DriverEntityCommandResult.Failure; onRaiseContrast(); return null; }
        public object RaiseGreenLevel() { if (onRaiseGreenLevel == null) return DriverEntityCommandResult.Failure; onRaiseGreenLevel(); return null; }
        public object RaiseNoiseReduction() { if (onRaiseNoiseReduction == null) return DriverEntityCommandResult.Failure; onRaiseNoiseReduction(); return null; }
        public object RaiseRelativeColorTemperature() { if (onRaiseRelativeColorTemperature == null) return DriverEntityCommandResult.Failure; onRaiseRelativeColorTemperature(); return null; }
        public object RaiseRelativeTint() { if (onRaiseRelativeTint == null) return DriverEntityCommandResult.Failure; onRaiseRelativeTint(); return null; }
        public object RaiseSaturation() { if (onRaiseSaturation == null) return DriverEntityCommandResult.Failure; onRaiseSaturation(); return null; }
        public object RaiseSharpness() { if (onRaiseSharpness == null) return DriverEntityCommandResult.Failure; onRaiseSharpness(); return null; }
        public object RaiseWhiteBalanceBlue() { if (onRaiseWhiteBalanceBlue == null) return DriverEntityCommandResult.Failure; onRaiseWhiteBalanceBlue(); return null; }
        public object RaiseWhiteBalanceRed() { if (onRaiseWhiteBalanceRed == null) return DriverEntityCommandResult.Failure; onRaiseWhiteBalanceRed(); return null; }
        /// <summary>
        /// Set methods pass their argument through unchanged. SetBrightness(150) calls
        /// onSetBrightness(150) even when brightnessRange ends lower, since no range is checked.
        /// </summary>
        public object SetAspectMode(string mode) { if (onSetAspectMode == null) return DriverEntityCommandResult.Failure; onSetAspectMode(mode); return null; }
        public object SetBrightness(double brightness) { if (onSetBrightness == null) return DriverEntityCommandResult.Failure; onSetBrightness(brightness); return null; }
        public object SetColorMode(string mode) { if (onSetColorMode == null) return DriverEntityCommandResult.Failure; onSetColorMode(mode); return null; }
        /// <summary>
        /// Takes a long to match colorTemperature and onSetColorTemperature, unlike the
        /// double-valued Set methods around it.
        /// </summary>
        public object SetColorTemperature(long colorTemperature) { if (onSetColorTemperature == null) return DriverEntityCommandResult.Failure; onSetColorTemperature(colorTemperature); return null; }
        public object SetContrast(double contrast) { if (onSetContrast == null) return DriverEntityCommandResult.Failure; onSetContrast(contrast); return null; }
        public object SetGammaMode(string mode) { if (onSetGammaMode == null) return DriverEntityCommandResult.Failure; onSetGammaMode(mode); return null; }
        public object SetGreenLevel(double greenLevel) { if (onSetGreenLevel == null) return DriverEntityCommandResult.Failure; onSetGreenLevel(greenLevel); return null; }
        public object SetNoiseReduction(double noiseReduction) { if (onSetNoiseReduction == null) return DriverEntityCommandResult.Failure; onSetNoiseReduction(noiseReduction); return null; }
        public object SetRelativeColorTemperature(double relativeColorTemperature) { if (onSetRelativeColorTemperature == null) return DriverEntityCommandResult.Failure; onSetRelativeColorTemperature(relativeColorTemperature); return null; }
        public object SetRelativeTint(double relativeTint) { if (onSetRelativeTint == null) return DriverEntityCommandResult.Failure; onSetRelativeTint(relativeTint); return null; }
        public object SetSaturation(double saturation) { if (onSetSaturation == null) return DriverEntityCommandResult.Failure; onSetSaturation(saturation); return null; }
        public object SetSharpness(double sharpness) { if (onSetSharpness == null) return DriverEntityCommandResult.Failure; onSetSharpness(sharpness); return null; }
        public object SetWhiteBalanceBlue(double whiteBalanceBlue) { if (onSetWhiteBalanceBlue == null) return DriverEntityCommandResult.Failure; onSetWhiteBalanceBlue(whiteBalanceBlue); return null; }
        public object SetWhiteBalanceMode(string mode) { if (onSetWhiteBalanceMode == null) return DriverEntityCommandResult.Failure; onSetWhiteBalanceMode(mode); return null; }
        public object SetWhiteBalanceRed(double whiteBalanceRed) { if (onSetWhiteBalanceRed == null) return DriverEntityCommandResult.Failure; onSetWhiteBalanceRed(whiteBalanceRed); return null; }
        /// <summary>
        /// Runs onTriggerWhiteBalance with no argument whatever isAutoWhiteBalanceEnabled holds;
        /// that flag is not read.
        /// </summary>
        public object TriggerWhiteBalance() { if (onTriggerWhiteBalance == null) return DriverEntityCommandResult.Failure; onTriggerWhiteBalance(); return null; }
        /// <summary>
        /// The alias methods delegate, so RaiseBlueLevel() returns whatever RaiseWhiteBalanceBlue()
        /// returns: Failure when onRaiseWhiteBalanceBlue is null, otherwise null after calling it.
        /// </summary>
        public object LowerBlueLevel() => LowerWhiteBalanceBlue();
        public object LowerRedLevel() => LowerWhiteBalanceRed();
        public object LowerNoiseReductionLevel() => LowerNoiseReduction();
        public object RaiseBlueLevel() => RaiseWhiteBalanceBlue();
        public object RaiseRedLevel() => RaiseWhiteBalanceRed();
        public object RaiseNoiseReductionLevel() => RaiseNoiseReduction();
        /// <summary>
        /// SetBlueLevel(0.5) becomes SetWhiteBalanceBlue(0.5) and so reaches onSetWhiteBalanceBlue.
        /// There are no separate blue-level callbacks to attach.
        /// </summary>
        public object SetBlueLevel(double blueLevel) => SetWhiteBalanceBlue(blueLevel);
        public object SetRedLevel(double redLevel) => SetWhiteBalanceRed(redLevel);
        /// <summary>
        /// Reaches onSetNoiseReduction the same way, and writes neither noiseReductionLevel nor
        /// noiseReduction.
        /// </summary>
        public object SetNoiseReductionLevel(double noiseReductionLevel) => SetNoiseReduction(noiseReductionLevel);
        #endregion
    }
}

/*
 * Turns three device specification objects (camera privacy, camera tracking and framing, image
 * configuration) into capability registrations on this partial class. Request handlers first
 * register the value lists and ranges, then the properties that point at them by name, then the
 * actions whose lambdas read named arguments and forward them to the specification's own methods.
 * Response handlers push current values through AddCapabilityGetter and, for tracking framing,
 * refresh the supported-profile list. Every registration is gated on a has* flag, so a feature the
 * specification does not report is skipped. Describe* helpers declare each action's parameters,
 * and the names they declare must match the keys the matching lambdas read from args.
 */
using Crestron.DeviceDrivers.EntityModel.Data;
using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.EntityModel;

// ReSharper disable once CheckNamespace
namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities: IDisposable
    {
        #region SDK Model SOLNOTECCameraPrivacy
		
        /// <summary>
        /// Pushes the current privacy values for whichever of the two flags are set; when neither
        /// is set, only the console message runs.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECCameraPrivacy specification)
        {
            // The null-conditional call skips the message when no console handler is attached, so
            // logging never stops the handler.
            onConsole?.Invoke($@"{Name}.{nameof(SOLNOTECCameraPrivacy)} Defining the specification");

            if (specification.hasIsAutoModeEnabled)
                AddCapabilityGetter(nameof(specification.isAutoModeEnabled), specification.isAutoModeEnabled);

            if (specification.hasIsEnabled)
                AddCapabilityGetter(nameof(specification.isEnabled), specification.isEnabled);
        }

        #endregion // SDK Model SOLNOTECCameraPrivacy



        #region SDK Model SOLNOTECCameraTrackingFraming
		
        /// <summary>
        /// Order matters here: supportedProfiles is defined before activeProfile, which names it as
        /// its value source, and before SetProfile, whose profileName parameter names it too.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECCameraTrackingFraming specification)
        {
            onConsole?.Invoke($@"{Name}.{nameof(SOLNOTECCameraTrackingFraming)} Defining the specification");

            // The OR is needed because both the activeProfile property and the SetProfile
            // parameter refer to supportedProfiles. For example, a specification with
            // hasSetProfile true and hasActiveProfile false still gets the list, because
            // DescribeSetProfile points profileName at "supportedProfiles".
            if (specification.hasActiveProfile || specification.hasSetProfile)
                DefineCapabilityValues(nameof(specification.supportedProfiles), specification.supportedProfiles);

            // For string properties in this file, the fourth argument carries the name of their
            // value list. Using nameof keeps that name in step with the member name.
            if (specification.hasActiveProfile)
                AddCapability<string>(nameof(specification.activeProfile), null, null, nameof(specification.supportedProfiles), null, null, null);

            // Registered with the dictionary type but no range or list. Its current value only
            // arrives later, through the response handler.
            if (specification.hasAllModes)
                AddCapability<Dictionary<string, SOLNOTECCameraTrackingFramingMode>>(nameof(specification.allModes), null, null, null, null, null, null);

            if (specification.hasIsEnabled)
                AddCapability<bool>(nameof(specification.isEnabled), null, null, null, null, null, null);

            // A null describer means the action declares no parameters, and the lambda ignores
            // args entirely.
            if (specification.hasDisable)
                AddCapability(nameof(specification.Disable), null, args => specification.Disable());

            if (specification.hasEnable)
                AddCapability(nameof(specification.Enable), null, args => specification.Enable());

            // The key "specification" must match the name DescribeSetModes declares. The explicit
            // cast throws InvalidCastException if Value holds some other type; a null Value passes
            // through as null.
            if (specification.hasSetModes)
                AddCapability(nameof(specification.SetModes), DescribeSetModes, args => specification.SetModes((Dictionary<string, SOLNOTECCameraTrackingFramingMode>) args[@"specification"].Value));

            if (specification.hasSetProfile)
                AddCapability(nameof(specification.SetProfile), DescribeSetProfile, args => specification.SetProfile((string) args[@"profileName"].Value));
        }

        /// <summary>
        /// Mirrors the request handler's flags, so a getter is only pushed for a property that was
        /// registered. The supported-profile refresh uses the same OR condition as the request
        /// side, so the list is refreshed exactly when it was defined.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECCameraTrackingFraming specification)
        {
            onConsole?.Invoke($@"{Name}.{nameof(SOLNOTECCameraTrackingFraming)} Defining the specification");

            if (specification.hasActiveProfile)
                AddCapabilityGetter(nameof(specification.activeProfile), specification.activeProfile);

            if (specification.hasAllModes)
                AddCapabilityGetter(nameof(specification.allModes), specification.allModes);

            if (specification.hasIsEnabled)
                AddCapabilityGetter(nameof(specification.isEnabled), specification.isEnabled);

            // Re-sends supportedProfiles on every response. A profile list that changed on the
            // device therefore reaches whatever reads the list by this name.
            if (specification.hasActiveProfile || specification.hasSetProfile)
                real_updateAvailableValues(nameof(specification.supportedProfiles), specification.supportedProfiles);
        }

        private void DescribeSetModes(SOLNOTECAction action) => action.AddParameter<Dictionary<string, SOLNOTECCameraTrackingFramingMode>>(@"specification");
        /// <summary>
        /// The link to "supportedProfiles" is a string literal, not nameof. Renaming the
        /// specification member would need a matching edit here by hand.
        /// </summary>
        private void DescribeSetProfile(SOLNOTECAction action) => action.AddParameter<string>(@"profileName", null, null, @"supportedProfiles");

        #endregion // SDK Model SOLNOTECCameraTrackingFraming



        #region SDK Model SOLNOTECImageConfiguration
		
        /// <summary>
        /// Works in three phases: ranges and value lists, then the properties that name them, then
        /// the actions. Each property's range or list is already registered before the property
        /// refers to it.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECImageConfiguration specification)
        {
            onConsole?.Invoke($@"{Name}.{nameof(SOLNOTECImageConfiguration)} Defining the specification");

            // Each range is allocated when either the property or its setter exists, so a
            // setter-only specification still has a range for its parameter's context.
            if (specification.hasBrightness || specification.hasSetBrightness)
                allocateRelativeProperty(nameof(specification.brightnessRange), specification.brightnessRange);

            // Colour temperature is the one numeric range defined through DefineCapabilityValues
            // rather than allocateRelativeProperty. This matches its property being a long in
            // Kelvin rather than a double.
            if (specification.hasColorTemperature || specification.hasSetColorTemperature)
                DefineCapabilityValues(nameof(specification.colorTemperatureRange), specification.colorTemperatureRange);

            if (specification.hasContrast || specification.hasSetContrast)
                allocateRelativeProperty(nameof(specification.contrastRange), specification.contrastRange);

            if (specification.hasNoiseReductionLevel || specification.hasSetNoiseReductionLevel)
                allocateRelativeProperty(nameof(specification.noiseReductionLevelRange), specification.noiseReductionLevelRange);

            if (specification.hasRelativeColorTemperature || specification.hasSetRelativeColorTemperature)
                allocateRelativeProperty(nameof(specification.relativeColorTemperatureRange), specification.relativeColorTemperatureRange);

            if (specification.hasRelativeTint || specification.hasSetRelativeTint)
                allocateRelativeProperty(nameof(specification.relativeTintRange), specification.relativeTintRange);

            // One rgbLevelRange serves the blue, green and red levels. Any one of the six flags
            // allocates it. For example, a specification with only hasSetRedLevel still gets the
            // shared range.
            if (specification.hasBlueLevel || specification.hasGreenLevel || specification.hasRedLevel || specification.hasSetBlueLevel || specification.hasSetGreenLevel || specification.hasSetRedLevel)
                allocateRelativeProperty(nameof(specification.rgbLevelRange), specification.rgbLevelRange);

            if (specification.hasSaturation || specification.hasSetSaturation)
                allocateRelativeProperty(nameof(specification.saturationRange), specification.saturationRange);

            if (specification.hasSharpness || specification.hasSetSharpness)
                allocateRelativeProperty(nameof(specification.sharpnessRange), specification.sharpnessRange);

            // The four mode lists (aspect, colour, gamma, white balance) are defined here so the
            // string properties and the Set*Mode parameters below can refer to them by name.
            if (specification.hasAspectMode || specification.hasSetAspectMode)
                DefineCapabilityValues(nameof(specification.supportedAspectModes), specification.supportedAspectModes);

            if (specification.hasColorMode || specification.hasSetColorMode)
                DefineCapabilityValues(nameof(specification.supportedColorModes), specification.supportedColorModes);

            if (specification.hasGammaMode || specification.hasSetGammaMode)
                DefineCapabilityValues(nameof(specification.supportedGammaModes), specification.supportedGammaModes);

            if (specification.hasWhiteBalanceMode || specification.hasSetWhiteBalanceMode)
                DefineCapabilityValues(nameof(specification.supportedWhiteBalanceModes), specification.supportedWhiteBalanceModes);

            // Like activeProfile, string mode properties pass their list name in the fourth
            // argument and leave the numeric slots null.
            if (specification.hasAspectMode)
                AddCapability<string>(nameof(specification.aspectMode), null, null, nameof(specification.supportedAspectModes), null, null, null);

            // Double properties pass their range name in the third argument. All ten double
            // properties in this method pass the same CreateRange(0.0, 1.0) as their last
            // argument.
            if (specification.hasBlueLevel)
                AddCapability<double>(nameof(specification.blueLevel), null, nameof(specification.rgbLevelRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasBrightness)
                AddCapability<double>(nameof(specification.brightness), null, nameof(specification.brightnessRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasColorMode)
                AddCapability<string>(nameof(specification.colorMode), null, null, nameof(specification.supportedColorModes), null, null, null);

            // Unlike the doubles, the long colour temperature passes its range name in the second
            // argument, passes "Kelvin" in the fifth, and passes no CreateRange.
            if (specification.hasColorTemperature)
                AddCapability<long>(nameof(specification.colorTemperature), nameof(specification.colorTemperatureRange), null, null, @"Kelvin", null, null); 

            if (specification.hasContrast)
                AddCapability<double>(nameof(specification.contrast), null, nameof(specification.contrastRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasGammaMode)
                AddCapability<string>(nameof(specification.gammaMode), null, null, nameof(specification.supportedGammaModes), null, null, null);

            if (specification.hasGreenLevel)
                AddCapability<double>(nameof(specification.greenLevel), null, nameof(specification.rgbLevelRange), null, null, null, CreateRange(0.0, 1.0)); 

            // This boolean property has no range, list or unit, so every optional argument is
            // null.
            if (specification.hasIsAutoWhiteBalanceEnabled)
                AddCapability<bool>(nameof(specification.isAutoWhiteBalanceEnabled), null, null, null, null, null, null);

            if (specification.hasNoiseReductionLevel)
                AddCapability<double>(nameof(specification.noiseReductionLevel), null, nameof(specification.noiseReductionLevelRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasRedLevel)
                AddCapability<double>(nameof(specification.redLevel), null, nameof(specification.rgbLevelRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasRelativeColorTemperature)
                AddCapability<double>(nameof(specification.relativeColorTemperature), null, nameof(specification.relativeColorTemperatureRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasRelativeTint)
                AddCapability<double>(nameof(specification.relativeTint), null, nameof(specification.relativeTintRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasSaturation)
                AddCapability<double>(nameof(specification.saturation), null, nameof(specification.saturationRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasSharpness)
                AddCapability<double>(nameof(specification.sharpness), null, nameof(specification.sharpnessRange), null, null, null, CreateRange(0.0, 1.0)); 

            if (specification.hasWhiteBalanceMode)
                AddCapability<string>(nameof(specification.whiteBalanceMode), null, null, nameof(specification.supportedWhiteBalanceModes), null, null, null);

            // Neither auto white balance action declares parameters, so their describers are null.
            if (specification.hasDisableAutoWhiteBalance)
                AddCapability(nameof(specification.DisableAutoWhiteBalance), null, args => specification.DisableAutoWhiteBalance());

            if (specification.hasEnableAutoWhiteBalance)
                AddCapability(nameof(specification.EnableAutoWhiteBalance), null, args => specification.EnableAutoWhiteBalance());

            // The describer declares a bool "bump" parameter, but the lambda reads nothing from
            // args and calls the parameterless specification method. The same holds for every
            // Lower* and Raise* action below.
            if (specification.hasLowerBlueLevel)
                AddCapability(nameof(specification.LowerBlueLevel), DescribeLowerBlueLevel, args => specification.LowerBlueLevel());

            if (specification.hasLowerBrightness)
                AddCapability(nameof(specification.LowerBrightness), DescribeLowerBrightness, args => specification.LowerBrightness());

            if (specification.hasLowerColorTemperature)
                AddCapability(nameof(specification.LowerColorTemperature), DescribeLowerColorTemperature, args => specification.LowerColorTemperature());

            if (specification.hasLowerContrast)
                AddCapability(nameof(specification.LowerContrast), DescribeLowerContrast, args => specification.LowerContrast());

            if (specification.hasLowerGreenLevel)
                AddCapability(nameof(specification.LowerGreenLevel), DescribeLowerGreenLevel, args => specification.LowerGreenLevel());

            if (specification.hasLowerNoiseReductionLevel)
                AddCapability(nameof(specification.LowerNoiseReductionLevel), DescribeLowerNoiseReductionLevel, args => specification.LowerNoiseReductionLevel());

            if (specification.hasLowerRedLevel)
                AddCapability(nameof(specification.LowerRedLevel), DescribeLowerRedLevel, args => specification.LowerRedLevel());

            if (specification.hasLowerRelativeColorTemperature)
                AddCapability(nameof(specification.LowerRelativeColorTemperature), DescribeLowerRelativeColorTemperature, args => specification.LowerRelativeColorTemperature());

            if (specification.hasLowerRelativeTint)
                AddCapability(nameof(specification.LowerRelativeTint), DescribeLowerRelativeTint, args => specification.LowerRelativeTint());

            if (specification.hasLowerSaturation)
                AddCapability(nameof(specification.LowerSaturation), DescribeLowerSaturation, args => specification.LowerSaturation());

            if (specification.hasLowerSharpness)
                AddCapability(nameof(specification.LowerSharpness), DescribeLowerSharpness, args => specification.LowerSharpness());

            if (specification.hasRaiseBlueLevel)
                AddCapability(nameof(specification.RaiseBlueLevel), DescribeRaiseBlueLevel, args => specification.RaiseBlueLevel());

            // Raise* actions mirror the Lower* ones, each with its own describer that declares the
            // same single bump parameter.
            if (specification.hasRaiseBrightness)
                AddCapability(nameof(specification.RaiseBrightness), DescribeRaiseBrightness, args => specification.RaiseBrightness());

            if (specification.hasRaiseColorTemperature)
                AddCapability(nameof(specification.RaiseColorTemperature), DescribeRaiseColorTemperature, args => specification.RaiseColorTemperature());

            if (specification.hasRaiseContrast)
                AddCapability(nameof(specification.RaiseContrast), DescribeRaiseContrast, args => specification.RaiseContrast());

            if (specification.hasRaiseGreenLevel)
                AddCapability(nameof(specification.RaiseGreenLevel), DescribeRaiseGreenLevel, args => specification.RaiseGreenLevel());

            if (specification.hasRaiseNoiseReductionLevel)
                AddCapability(nameof(specification.RaiseNoiseReductionLevel), DescribeRaiseNoiseReductionLevel, args => specification.RaiseNoiseReductionLevel());

            if (specification.hasRaiseRedLevel)
                AddCapability(nameof(specification.RaiseRedLevel), DescribeRaiseRedLevel, args => specification.RaiseRedLevel());

            if (specification.hasRaiseRelativeColorTemperature)
                AddCapability(nameof(specification.RaiseRelativeColorTemperature), DescribeRaiseRelativeColorTemperature, args => specification.RaiseRelativeColorTemperature());

            if (specification.hasRaiseRelativeTint)
                AddCapability(nameof(specification.RaiseRelativeTint), DescribeRaiseRelativeTint, args => specification.RaiseRelativeTint());

            if (specification.hasRaiseSaturation)
                AddCapability(nameof(specification.RaiseSaturation), DescribeRaiseSaturation, args => specification.RaiseSaturation());

            if (specification.hasRaiseSharpness)
                AddCapability(nameof(specification.RaiseSharpness), DescribeRaiseSharpness, args => specification.RaiseSharpness());

            // Set actions read their argument by key. Numeric setters and SetAspectMode use
            // "specification", while the colour, gamma and white balance mode setters use "mode".
            // Each key must match the name the paired Describe* helper declares.
            if (specification.hasSetAspectMode)
                AddCapability(nameof(specification.SetAspectMode), DescribeSetAspectMode, args => specification.SetAspectMode((string) args[@"specification"].Value));

            // Casting object to double is an unboxing, which needs the boxed value to be a double
            // exactly. A boxed int or float, for example 1 rather than 1.0, throws
            // InvalidCastException instead of converting.
            if (specification.hasSetBlueLevel)
                AddCapability(nameof(specification.SetBlueLevel), DescribeSetBlueLevel, args => specification.SetBlueLevel((double) args[@"specification"].Value));

            if (specification.hasSetBrightness)
                AddCapability(nameof(specification.SetBrightness), DescribeSetBrightness, args => specification.SetBrightness((double) args[@"specification"].Value));

            if (specification.hasSetColorMode)
                AddCapability(nameof(specification.SetColorMode), DescribeSetColorMode, args => specification.SetColorMode((string) args[@"mode"].Value));

            // The same unboxing rule applies with long. A Kelvin value boxed as int, such as 5600,
            // throws, while 5600L succeeds.
            if (specification.hasSetColorTemperature)
                AddCapability(nameof(specification.SetColorTemperature), DescribeSetColorTemperature, args => specification.SetColorTemperature((long) args[@"specification"].Value));

            if (specification.hasSetContrast)
                AddCapability(nameof(specification.SetContrast), DescribeSetContrast, args => specification.SetContrast((double) args[@"specification"].Value));

            if (specification.hasSetGammaMode)
                AddCapability(nameof(specification.SetGammaMode), DescribeSetGammaMode, args => specification.SetGammaMode((string) args[@"mode"].Value));

            if (specification.hasSetGreenLevel)
                AddCapability(nameof(specification.SetGreenLevel), DescribeSetGreenLevel, args => specification.SetGreenLevel((double) args[@"specification"].Value));

            if (specification.hasSetNoiseReductionLevel)
                AddCapability(nameof(specification.SetNoiseReductionLevel), DescribeSetNoiseReductionLevel, args => specification.SetNoiseReductionLevel((double) args[@"specification"].Value));

            if (specification.hasSetRedLevel)
                AddCapability(nameof(specification.SetRedLevel), DescribeSetRedLevel, args => specification.SetRedLevel((double) args[@"specification"].Value));

            if (specification.hasSetRelativeColorTemperature)
                AddCapability(nameof(specification.SetRelativeColorTemperature), DescribeSetRelativeColorTemperature, args => specification.SetRelativeColorTemperature((double) args[@"specification"].Value));

            if (specification.hasSetRelativeTint)
                AddCapability(nameof(specification.SetRelativeTint), DescribeSetRelativeTint, args => specification.SetRelativeTint((double) args[@"specification"].Value));

            if (specification.hasSetSaturation)
                AddCapability(nameof(specification.SetSaturation), DescribeSetSaturation, args => specification.SetSaturation((double) args[@"specification"].Value));

            if (specification.hasSetSharpness)
                AddCapability(nameof(specification.SetSharpness), DescribeSetSharpness, args => specification.SetSharpness((double) args[@"specification"].Value));

            if (specification.hasSetWhiteBalanceMode)
                AddCapability(nameof(specification.SetWhiteBalanceMode), DescribeSetWhiteBalanceMode, args => specification.SetWhiteBalanceMode((string) args[@"mode"].Value));

            // TriggerWhiteBalance is registered with no describer, so it takes no parameters.
            if (specification.hasTriggerWhiteBalance)
                AddCapability(nameof(specification.TriggerWhiteBalance), null, args => specification.TriggerWhiteBalance());
        }

        /// <summary>
        /// All Lower* and Raise* describers below are identical, each declaring only the bool
        /// "bump" parameter.
        /// </summary>
        private void DescribeLowerBlueLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerBrightness(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerColorTemperature(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerContrast(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerGreenLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerNoiseReductionLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerRedLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerRelativeColorTemperature(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerRelativeTint(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerSaturation(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeLowerSharpness(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseBlueLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseBrightness(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseColorTemperature(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseContrast(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseGreenLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseNoiseReductionLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseRedLevel(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseRelativeColorTemperature(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseRelativeTint(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseSaturation(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        private void DescribeRaiseSharpness(SOLNOTECAction action) => action.AddParameter<bool>(@"bump");
        /// <summary>
        /// The literal "supportedAspectModes" has to equal
        /// nameof(specification.supportedAspectModes) used when the list was defined, or the
        /// parameter would point at a name that was never registered.
        /// </summary>
        private void DescribeSetAspectMode(SOLNOTECAction action) => action.AddParameter<string>(@"specification", null, null, @"supportedAspectModes");
        /// <summary>
        /// Plain double parameters pass no range name, unlike the matching properties, which name
        /// their ranges.
        /// </summary>
        private void DescribeSetBlueLevel(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetBrightness(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        /// <summary>
        /// Uses the key "mode", which the SetColorMode lambda reads. It is tied by literal to the
        /// colour mode list defined in the request handler.
        /// </summary>
        private void DescribeSetColorMode(SOLNOTECAction action) => action.AddParameter<string>(@"mode", null, null, @"supportedColorModes");
        /// <summary>
        /// Declared as long so the parameter type matches the (long) cast in the
        /// SetColorTemperature lambda.
        /// </summary>
        private void DescribeSetColorTemperature(SOLNOTECAction action) => action.AddParameter<long>(@"specification");
        private void DescribeSetContrast(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        /// <summary>
        /// Gamma mode follows the colour mode pattern: the key is "mode" and the list is referenced
        /// by its literal name.
        /// </summary>
        private void DescribeSetGammaMode(SOLNOTECAction action) => action.AddParameter<string>(@"mode", null, null, @"supportedGammaModes");
        private void DescribeSetGreenLevel(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetNoiseReductionLevel(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetRedLevel(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetRelativeColorTemperature(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetRelativeTint(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetSaturation(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        private void DescribeSetSharpness(SOLNOTECAction action) => action.AddParameter<double>(@"specification");
        /// <summary>
        /// The white balance mode parameter is keyed "mode" and linked to
        /// supportedWhiteBalanceModes. That list is defined only when the property or its setter
        /// flag is set, and the flag for this setter is one of those conditions.
        /// </summary>
        private void DescribeSetWhiteBalanceMode(SOLNOTECAction action) => action.AddParameter<string>(@"mode", null, null, @"supportedWhiteBalanceModes");

        #endregion // SDK Model SOLNOTECImageConfiguration
    }
}

using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.EntityModel;
using ActionIndex = System.Collections.Generic.IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue>;
using Utilities = Crestron.DeviceDrivers.EntityModel.Utilities;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {
        private void HandleResponseCapability(SOLNOTECImageConfiguration entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageConfiguration));
            if (entity.hasAspectMode)
            {
                SetValue<string>(nameof(entity.aspectMode), entity.aspectMode);
            }
            if (entity.hasBlueLevel)
            {
                SetValue<double>(nameof(entity.blueLevel), entity.blueLevel);
            }
            if (entity.hasBrightness)
            {
                SetValue<double>(nameof(entity.brightness), entity.brightness);
            }
            if (entity.hasBrightness || entity.hasSetBrightness)
            {
                SetRange(nameof(entity.brightnessRange), entity.brightnessRange);
            }
            if (entity.hasColorMode)
            {
                SetValue<string>(nameof(entity.colorMode), entity.colorMode);
            }
            if (entity.hasColorTemperature)
            {
                SetValue<long>(nameof(entity.colorTemperature), entity.colorTemperature);
            }
            if (entity.hasColorTemperature || entity.hasSetColorTemperature)
            {
                SetValue(nameof(entity.colorTemperatureRange), entity.colorTemperatureRange);
            }
            if (entity.hasContrast)
            {
                SetValue<double>(nameof(entity.contrast), entity.contrast);
            }
            if (entity.hasContrast || entity.hasSetContrast)
            {
                SetRange(nameof(entity.contrastRange), entity.contrastRange);
            }
            if (entity.hasGammaMode)
            {
                SetValue<string>(nameof(entity.gammaMode), entity.gammaMode);
            }
            if (entity.hasGreenLevel)
            {
                SetValue<double>(nameof(entity.greenLevel), entity.greenLevel);
            }
            if (entity.hasIsAutoWhiteBalanceEnabled)
            {
                SetValue<bool>(nameof(entity.isAutoWhiteBalanceEnabled), entity.isAutoWhiteBalanceEnabled);
            }
            if (entity.hasNoiseReductionLevel)
            {
                SetValue<double>(nameof(entity.noiseReductionLevel), entity.noiseReductionLevel);
            }
            if (entity.hasNoiseReductionLevel || entity.hasSetNoiseReductionLevel)
            {
                SetRange(nameof(entity.noiseReductionLevelRange), entity.noiseReductionLevelRange);
            }
            if (entity.hasRedLevel)
            {
                SetValue<double>(nameof(entity.redLevel), entity.redLevel);
            }
            if (entity.hasRelativeColorTemperature)
            {
                SetValue<double>(nameof(entity.relativeColorTemperature), entity.relativeColorTemperature);
            }
            if (entity.hasRelativeColorTemperature || entity.hasSetRelativeColorTemperature)
            {
                SetRange(nameof(entity.relativeColorTemperatureRange), entity.relativeColorTemperatureRange);
            }
            if (entity.hasRelativeTint)
            {
                SetValue<double>(nameof(entity.relativeTint), entity.relativeTint);
            }
            if (entity.hasRelativeTint || entity.hasSetRelativeTint)
            {
                SetRange(nameof(entity.relativeTintRange), entity.relativeTintRange);
            }
            if (entity.hasBlueLevel || entity.hasGreenLevel || entity.hasRedLevel || entity.hasSetBlueLevel || entity.hasSetGreenLevel || entity.hasSetRedLevel)
            {
                SetRange(nameof(entity.rgbLevelRange), entity.rgbLevelRange);
            }
            if (entity.hasSaturation)
            {
                SetValue<double>(nameof(entity.saturation), entity.saturation);
            }
            if (entity.hasSaturation || entity.hasSetSaturation)
            {
                SetRange(nameof(entity.saturationRange), entity.saturationRange);
            }
            if (entity.hasSharpness)
            {
                SetValue<double>(nameof(entity.sharpness), entity.sharpness);
            }
            if (entity.hasSharpness || entity.hasSetSharpness)
            {
                SetRange(nameof(entity.sharpnessRange), entity.sharpnessRange);
            }
            if (entity.hasAspectMode || entity.hasSetAspectMode)
            {
                Publish(nameof(entity.supportedAspectModes), entity.supportedAspectModes);
            }
            if (entity.hasColorMode || entity.hasSetColorMode)
            {
                Publish(nameof(entity.supportedColorModes), entity.supportedColorModes);
            }
            if (entity.hasGammaMode || entity.hasSetGammaMode)
            {
                Publish(nameof(entity.supportedGammaModes), entity.supportedGammaModes);
            }
            if (entity.hasWhiteBalanceMode || entity.hasSetWhiteBalanceMode)
            {
                Publish(nameof(entity.supportedWhiteBalanceModes), entity.supportedWhiteBalanceModes);
            }
            if (entity.hasWhiteBalanceMode)
            {
                SetValue<string>(nameof(entity.whiteBalanceMode), entity.whiteBalanceMode);
            }
        }
        private void HandleRequestCapability(SOLNOTECImageFocus entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageFocus));
            if (entity.hasAutoFocusSensitivity || entity.hasSetAutoFocusSensitivity)
            {
                Register(nameof(entity.autoFocusSensitivityRange), entity.autoFocusSensitivityRange);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                Publish(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasAutoFocusMode || entity.hasSetAutoFocusMode)
            {
                Register(nameof(entity.supportedAutoFocusModes), entity.supportedAutoFocusModes);
            }
            if (entity.hasAutoFocusMode)
            {
                RegisterProperty<string>(nameof(entity.autoFocusMode), null, null, nameof(entity.supportedAutoFocusModes), null, null, null);
            }
            if (entity.hasAutoFocusSensitivity)
            {
                RegisterProperty<long>(nameof(entity.autoFocusSensitivity), nameof(entity.autoFocusSensitivityRange), null, null, null, null, null);
            }
            if (entity.hasIsAutoAdjustEnabled)
            {
                RegisterProperty<bool>(nameof(entity.isAutoAdjustEnabled), null, null, null, null, null, null);
            }
            if (entity.hasLevel)
            {
                RegisterProperty<double>(nameof(entity.level), null, nameof(entity.levelRange), null, null, null, CreateRange(new double?(0d), 1d));
            }
            if (entity.hasCloser)
            {
                void onCloser(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                RegisterAction("closer", onCloser, (ActionIndex args) => entity.IncreaseFocus(args["bump"].BoolValue));
            }
            if (entity.hasDisableAutoAdjust)
            {
                RegisterAction("disableAutoAdjust", null, (ActionIndex args) => entity.DisableFocusAutoAdjust());
            }
            if (entity.hasEnableAutoAdjust)
            {
                RegisterAction("enableAutoAdjust", null, (ActionIndex args) => entity.EnableFocusAutoAdjust());
            }
            if (entity.hasFarther)
            {
                void onFarther(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                RegisterAction("farther", onFarther, (ActionIndex args) => entity.DecreaseFocus(args["bump"].BoolValue));
            }
            if (entity.hasSetAutoFocusMode)
            {
                void onAutoFocusMode(SOLNOTECAction action) => action.AddParameter<ushort>("mode");
                RegisterAction("setAutoFocusMode", onAutoFocusMode, (ActionIndex args) => entity.SetFocusAutoMode((uint)args["mode"].UShortValue));
            }
            if (entity.hasSetAutoFocusSensitivity)
            {
                void onAutoFocusSensitivity(SOLNOTECAction action) => action.AddParameter<ushort>("sensitivity");
                RegisterAction("setAutoFocusSensitivity", onAutoFocusSensitivity, (ActionIndex args) => entity.SetFocusAutoSensitivity((uint)args["sensitivity"].UShortValue));
            }
            if (entity.hasSetLevel)
            {
                void onLevel(SOLNOTECAction action) => action.AddParameter<decimal>("level");
                RegisterAction("setLevel", onLevel, (ActionIndex args) => entity.SetFocusLevel(args["level"].DecimalValue));
            }
            if (entity.hasTrigger)
            {
                RegisterAction("trigger", null, (ActionIndex args) => entity.TriggerFocus());
            }
        }
        private void HandleResponseCapability(SOLNOTECImageFocus entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageFocus));
            if (entity.hasAutoFocusMode)
            {
                SetValue<string>(nameof(entity.autoFocusMode), entity.autoFocusMode);
            }
            if (entity.hasAutoFocusSensitivity)
            {
                SetValue<long>(nameof(entity.autoFocusSensitivity), entity.autoFocusSensitivity);
            }
            if (entity.hasAutoFocusSensitivity || entity.hasSetAutoFocusSensitivity)
            {
                SetValue(nameof(entity.autoFocusSensitivityRange), entity.autoFocusSensitivityRange);
            }
            if (entity.hasIsAutoAdjustEnabled)
            {
                SetValue<bool>(nameof(entity.isAutoAdjustEnabled), entity.isAutoAdjustEnabled);
            }
            if (entity.hasLevel)
            {
                SetValue<double>(nameof(entity.level), entity.level);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                SetRange(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasAutoFocusMode || entity.hasSetAutoFocusMode)
            {
                Publish(nameof(entity.supportedAutoFocusModes), entity.supportedAutoFocusModes);
            }
        }
        private void HandleRequestCapability(SOLNOTECImageZoom entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageZoom));
            if (entity.hasFieldOfView || entity.hasSetFieldOfView)
            {
                Register(nameof(entity.fieldOfViewRange), entity.fieldOfViewRange);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                Register(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasIn || entity.hasOut || entity.hasSetFieldOfView || entity.hasSetLevel)
            {
                Publish(nameof(entity.speedRange), entity.speedRange);
            }
            if (entity.hasFieldOfView)
            {
                RegisterProperty<double>(nameof(entity.fieldOfView), nameof(entity.fieldOfViewRange), null, null, "dc0", null, CreateRange(new double?(0d), null));
            }
            if (entity.hasLevel)
            {
                RegisterProperty<double>(nameof(entity.level), nameof(entity.levelRange), null, null, null, null, CreateRange(new double?(0d), null));
            }
            if (entity.hasMode)
            {
                RegisterProperty<SOLNOTECImageZoomZoomMode>(nameof(entity.mode), null, null, null, null, null, null);
            }
            if (entity.hasSupportedModes)
            {
                RegisterProperty<List<SOLNOTECImageZoomZoomMode>>(nameof(entity.supportedModes), null, null, null, null, null, null);
            }
            if (entity.hasIn)
            {
                void onIn(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                RegisterAction("in", onIn, (ActionIndex args) => entity.ZoomIn(args["bump"].BoolValue));
            }
            if (entity.hasOut)
            {
                void onOut(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                RegisterAction("out", onOut, (ActionIndex args) => entity.ZoomOut(args["bump"].BoolValue));
            }
            if (entity.hasSetFieldOfView)
            {
                void onFieldOfView(SOLNOTECAction action) => action.AddParameter<decimal>("fieldOfView");
                RegisterAction("setFieldOfView", onFieldOfView, (ActionIndex args) => entity.SetFieldOfView(args["fieldOfView"].DecimalValue));
            }
            if (entity.hasSetLevel)
            {
                void onLevel(SOLNOTECAction action) => action.AddParameter<decimal>("level");
                RegisterAction("setLevel", onLevel, (ActionIndex args) => entity.SetZoomLevel(args["level"].DecimalValue));
            }
            if (entity.hasSetMode)
            {
                void onMode(SOLNOTECAction action) => action.AddParameter<SOLNOTECImageZoomZoomMode>("mode");
                RegisterAction("setMode", onMode, (ActionIndex args) => entity.SetZoomMode(Utilities.GenericEnumUtilities.ConvertEnumPropertyValueToEnum<SOLNOTECImageZoomZoomMode>(args["mode"])));
            }
        }
        private void HandleResponseCapability(SOLNOTECImageZoom entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageZoom));
            if (entity.hasFieldOfView)
            {
                SetValue<double>(nameof(entity.fieldOfView), entity.fieldOfView);
            }
            if (entity.hasFieldOfView || entity.hasSetFieldOfView)
            {
                SetValue(nameof(entity.fieldOfViewRange), entity.fieldOfViewRange);
            }
            if (entity.hasLevel)
            {
                SetValue<double>(nameof(entity.level), entity.level);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                SetValue(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasMode)
            {
                SetValue<SOLNOTECImageZoomZoomMode>(nameof(entity.mode), entity.mode);
            }
            if (entity.hasIn || entity.hasOut || entity.hasSetFieldOfView || entity.hasSetLevel)
            {
                SetRange(nameof(entity.speedRange), entity.speedRange);
            }
            if (entity.hasSupportedModes)
            {
                SetValue<List<SOLNOTECImageZoomZoomMode>>(nameof(entity.supportedModes), entity.supportedModes);
            }
        }
        private void HandleRequestCapability(SOLNOTECMediaContentContext entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaContentContext));
            if (entity.hasMicrophone)
            {
                RegisterProperty<SOLNOTECMediaContentContextSuitability>(nameof(entity.microphone), null, null, null, null, null, null);
            }
            if (entity.hasSpeaker)
            {
                RegisterProperty<SOLNOTECMediaContentContextSuitability>(nameof(entity.speaker), null, null, null, null, null, null);
            }
            if (entity.hasVideoCamera)
            {
                RegisterProperty<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoCamera), null, null, null, null, null, null);
            }
            if (entity.hasVideoDisplay)
            {
                RegisterProperty<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoDisplay), null, null, null, null, null, null);
            }
        }
        private void HandleResponseCapability(SOLNOTECMediaContentContext entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaContentContext));
            if (entity.hasMicrophone)
            {
                SetValue<SOLNOTECMediaContentContextSuitability>(nameof(entity.microphone), entity.microphone);
            }
            if (entity.hasSpeaker)
            {
                SetValue<SOLNOTECMediaContentContextSuitability>(nameof(entity.speaker), entity.speaker);
            }
            if (entity.hasVideoCamera)
            {
                SetValue<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoCamera), entity.videoCamera);
            }
            if (entity.hasVideoDisplay)
            {
                SetValue<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoDisplay), entity.videoDisplay);
            }
        }
        private void HandleRequestCapability(SOLNOTECMediaDevice entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaDevice));
            if (entity.hasActiveRoutes)
            {
                RegisterProperty<Dictionary<string, SOLNOTECMediaDeviceActiveRoute>>(nameof(entity.activeRoutes), null, null, null, null, null, null);
            }
            if (entity.hasAvailableRoutes)
            {
                RegisterProperty<Dictionary<string, SOLNOTECMediaDeviceAvailableRoute>>(nameof(entity.availableRoutes), null, null, null, null, null, null);
            }
            if (entity.hasConnectors)
            {
                RegisterProperty<Dictionary<string, SOLNOTECMediaDeviceConnector>>(nameof(entity.connectors), null, null, null, null, null, null);
            }
            if (entity.hasNodeSubContainers)
            {
                RegisterProperty<Dictionary<string, SOLNOTECMediaDeviceNodeSubContainer>>(nameof(entity.nodeSubContainers), null, null, null, null, null, null);
            }
            if (entity.hasNodes)
            {
                RegisterProperty<Dictionary<string, SOLNOTECMediaDeviceNode>>(nameof(entity.nodes), null, null, null, null, null, null);
            }
            if (entity.hasRoute)
            {
                void onRoute(SOLNOTECAction action) { action.AddParameter<ushort>("channel"); action.AddParameter<string>("connectorId"); action.AddParameter<SOLNOTECMediaDeviceNodeSelectorType>("nodeSelectorType"); action.AddParameter<string>("nodeId"); action.AddParameter<bool>("subscribe"); }
                RegisterAction("route", onRoute, (ActionIndex args) => entity.Route(args["channel"].UShortValue, args["connectorId"].StringValue, Utilities.GenericEnumUtilities.ConvertEnumPropertyValueToEnum<SOLNOTECMediaDeviceNodeSelectorType>(args["nodeSelectorType"]), args["nodeId"].StringValue, args["subscribe"].BoolValue));
            }
        }
        private void HandleResponseCapability(SOLNOTECMediaDevice entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaDevice));
            if (entity.hasActiveRoutes)
            {
                SetValue<Dictionary<string, SOLNOTECMediaDeviceActiveRoute>>(nameof(entity.activeRoutes), entity.activeRoutes);
            }
            if (entity.hasAvailableRoutes)
            {
                SetValue<Dictionary<string, SOLNOTECMediaDeviceAvailableRoute>>(nameof(entity.availableRoutes), entity.availableRoutes);
            }
            if (entity.hasConnectors)
            {
                SetValue<Dictionary<string, SOLNOTECMediaDeviceConnector>>(nameof(entity.connectors), entity.connectors);
            }
            if (entity.hasNodeSubContainers)
            {
                SetValue<Dictionary<string, SOLNOTECMediaDeviceNodeSubContainer>>(nameof(entity.nodeSubContainers), entity.nodeSubContainers);
            }
            if (entity.hasNodes)
            {
                SetValue<Dictionary<string, SOLNOTECMediaDeviceNode>>(nameof(entity.nodes), entity.nodes);
            }
        }
        private void HandleRequestCapability(SOLNOTECMediaSignal entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaSignal));
            if (entity.hasAudioActiveThreshold || entity.hasSetAudioActiveThreshold)
            {
                Register(nameof(entity.audioActiveThresholdRange), entity.audioActiveThresholdRange);
            }
            RegisterProperty<string>(nameof(entity.audioActiveThresholdUnits), null, null, null, null, null, null);
            if (entity.hasAudioActiveThreshold)
            {
                RegisterProperty<double>(nameof(entity.audioActiveThreshold), nameof(entity.audioActiveThresholdRange), null, null, null, nameof(entity.audioActiveThresholdUnits), null);
            }
            if (entity.hasAudioSignalLevelDecibels)
            {
                RegisterProperty<double>(nameof(entity.audioSignalLevelDecibels), null, null, null, null, null, null);
            }
            if (entity.hasAudioSignalLevelRelative)
            {
                RegisterProperty<double>(nameof(entity.audioSignalLevelRelative), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioActive)
            {
                RegisterProperty<bool>(nameof(entity.isAudioActive), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioActiveEnabled)
            {
                RegisterProperty<bool>(nameof(entity.isAudioActiveEnabled), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioClipping)
            {
                RegisterProperty<bool>(nameof(entity.isAudioClipping), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioClippingEnabled)
            {
                RegisterProperty<bool>(nameof(entity.isAudioClippingEnabled), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioPresent)
            {
                RegisterProperty<bool>(nameof(entity.isAudioPresent), null, null, null, null, null, null);
            }
            if (entity.hasIsAudioSignalLevelEnabled)
            {
                RegisterProperty<bool>(nameof(entity.isAudioSignalLevelEnabled), null, null, null, null, null, null);
            }
            if (entity.hasIsHdcp)
            {
                RegisterProperty<bool>(nameof(entity.isHdcp), null, null, null, null, null, null);
            }
            if (entity.hasIsVideoPresent)
            {
                RegisterProperty<bool>(nameof(entity.isVideoPresent), null, null, null, null, null, null);
            }
            if (entity.hasDisableAudioSignalLevel)
            {
                RegisterAction("disableAudioSignalLevel", null, (ActionIndex args) => entity.SetAudioSignalLevelEnabled(false));
            }
            if (entity.hasDisableIsAudioActive)
            {
                RegisterAction("disableIsAudioActive", null, (ActionIndex args) => entity.SetIsAudioActiveEnabled(false));
            }
            if (entity.hasDisableIsAudioClipping)
            {
                RegisterAction("disableIsAudioClipping", null, (ActionIndex args) => entity.SetIsAudioClippingEnabled(false));
            }
            if (entity.hasEnableAudioSignalLevel)
            {
                RegisterAction("enableAudioSignalLevel", null, (ActionIndex args) => entity.SetAudioSignalLevelEnabled(true));
            }
            if (entity.hasEnableIsAudioActive)
            {
                RegisterAction("enableIsAudioActive", null, (ActionIndex args) => entity.SetIsAudioActiveEnabled(true));
            }
            if (entity.hasEnableIsAudioClipping)
            {
                RegisterAction("enableIsAudioClipping", null, (ActionIndex args) => entity.SetIsAudioClippingEnabled(true));
            }
            if (entity.hasSetAudioActiveThreshold)
            {
                void onAudioActiveThreshold(SOLNOTECAction action) => action.AddParameter<decimal>("audioActiveThreshold");
                RegisterAction("setAudioActiveThreshold", onAudioActiveThreshold, (ActionIndex args) => entity.SetAudioActiveThreshold(args["audioActiveThreshold"].DecimalValue));
            }
        }
        private void HandleResponseCapability(SOLNOTECMediaSignal entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaSignal));
            SetValue<string>(nameof(entity.audioActiveThresholdUnits), entity.audioActiveThresholdUnits);
            if (entity.hasAudioActiveThreshold)
            {
                SetValue<double>(nameof(entity.audioActiveThreshold), entity.audioActiveThreshold);
            }
            if (entity.hasAudioActiveThreshold || entity.hasSetAudioActiveThreshold)
            {
                SetValue(nameof(entity.audioActiveThresholdRange), entity.audioActiveThresholdRange);
            }
            if (entity.hasAudioSignalLevelDecibels)
            {
                SetValue<double>(nameof(entity.audioSignalLevelDecibels), entity.audioSignalLevelDecibels);
            }
            if (entity.hasAudioSignalLevelRelative)
            {
                SetValue<double>(nameof(entity.audioSignalLevelRelative), entity.audioSignalLevelRelative);
            }
            if (entity.hasIsAudioActive)
            {
                SetValue<bool>(nameof(entity.isAudioActive), entity.isAudioActive);
            }
            if (entity.hasIsAudioActiveEnabled)
            {
                SetValue<bool>(nameof(entity.isAudioActiveEnabled), entity.isAudioActiveEnabled);
            }
            if (entity.hasIsAudioClipping)
            {
                SetValue<bool>(nameof(entity.isAudioClipping), entity.isAudioClipping);
            }
            if (entity.hasIsAudioClippingEnabled)
            {
                SetValue<bool>(nameof(entity.isAudioClippingEnabled), entity.isAudioClippingEnabled);
            }
            if (entity.hasIsAudioPresent)
            {
                SetValue<bool>(nameof(entity.isAudioPresent), entity.isAudioPresent);
            }
            if (entity.hasIsAudioSignalLevelEnabled)
            {
                SetValue<bool>(nameof(entity.isAudioSignalLevelEnabled), entity.isAudioSignalLevelEnabled);
            }
            if (entity.hasIsHdcp)
            {
                SetValue<bool>(nameof(entity.isHdcp), entity.isHdcp);
            }
            if (entity.hasIsVideoPresent)
            {
                SetValue<bool>(nameof(entity.isVideoPresent), entity.isVideoPresent);
            }
        }
    }
}

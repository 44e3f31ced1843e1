/*
 * Connects image configuration, focus, zoom, media content context, media device and media signal
 * entities to the driver entity model through paired handlers for each entity type. Each
 * HandleRequestCapability overload registers ranges, supported-value lists, properties and
 * actions, but only for the features whose has flags are set. Each HandleResponseCapability
 * overload pushes the entity's current values into the same names using the real_update family.
 * Keys are built with nameof on entity members, so both sides stay in step. Within a request
 * overload, ranges and lists are registered before the properties that cite them by name.
 */
using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.EntityModel;
using ActionIndex = System.Collections.Generic.IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue>;
using Utilities = Crestron.DeviceDrivers.EntityModel.Utilities;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {
        /// <summary>
        /// Pushes current image settings. A value is sent only when its has flag is set. Its range
        /// or supported-mode list is refreshed when either the read flag or the matching set flag
        /// is present, so the limits stay current even when only the setter exists. Ranges for
        /// brightness, contrast, noise reduction, relative colour temperature, relative tint, RGB
        /// levels, saturation and sharpness go through real_updateRelativeRange. The colour
        /// temperature range goes through real_updateRange, and its value is sent as a long rather
        /// than a double.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECImageConfiguration entity)
        {
            // Logs the literal "entity", the capability Name and the entity type name joined with
            // no separators. Nothing is logged when onConsole has no subscriber, and the other
            // handlers log the same way.
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageConfiguration));
            if (entity.hasAspectMode)
            {
                real_update<string>(nameof(entity.aspectMode), entity.aspectMode);
            }
            if (entity.hasBlueLevel)
            {
                real_update<double>(nameof(entity.blueLevel), entity.blueLevel);
            }
            if (entity.hasBrightness)
            {
                real_update<double>(nameof(entity.brightness), entity.brightness);
            }
            // The range uses a read-or-set condition, unlike the value above. For example, a
            // device with hasSetBrightness but no hasBrightness still refreshes brightnessRange
            // but sends no brightness value.
            if (entity.hasBrightness || entity.hasSetBrightness)
            {
                real_updateRelativeRange(nameof(entity.brightnessRange), entity.brightnessRange);
            }
            if (entity.hasColorMode)
            {
                real_update<string>(nameof(entity.colorMode), entity.colorMode);
            }
            if (entity.hasColorTemperature)
            {
                // Colour temperature is the only long-typed value in this handler, and its range
                // is the only one here refreshed with the absolute real_updateRange.
                real_update<long>(nameof(entity.colorTemperature), entity.colorTemperature);
            }
            if (entity.hasColorTemperature || entity.hasSetColorTemperature)
            {
                real_updateRange(nameof(entity.colorTemperatureRange), entity.colorTemperatureRange);
            }
            if (entity.hasContrast)
            {
                real_update<double>(nameof(entity.contrast), entity.contrast);
            }
            if (entity.hasContrast || entity.hasSetContrast)
            {
                real_updateRelativeRange(nameof(entity.contrastRange), entity.contrastRange);
            }
            if (entity.hasGammaMode)
            {
                real_update<string>(nameof(entity.gammaMode), entity.gammaMode);
            }
            if (entity.hasGreenLevel)
            {
                real_update<double>(nameof(entity.greenLevel), entity.greenLevel);
            }
            if (entity.hasIsAutoWhiteBalanceEnabled)
            {
                real_update<bool>(nameof(entity.isAutoWhiteBalanceEnabled), entity.isAutoWhiteBalanceEnabled);
            }
            if (entity.hasNoiseReductionLevel)
            {
                real_update<double>(nameof(entity.noiseReductionLevel), entity.noiseReductionLevel);
            }
            if (entity.hasNoiseReductionLevel || entity.hasSetNoiseReductionLevel)
            {
                real_updateRelativeRange(nameof(entity.noiseReductionLevelRange), entity.noiseReductionLevelRange);
            }
            if (entity.hasRedLevel)
            {
                real_update<double>(nameof(entity.redLevel), entity.redLevel);
            }
            if (entity.hasRelativeColorTemperature)
            {
                real_update<double>(nameof(entity.relativeColorTemperature), entity.relativeColorTemperature);
            }
            if (entity.hasRelativeColorTemperature || entity.hasSetRelativeColorTemperature)
            {
                real_updateRelativeRange(nameof(entity.relativeColorTemperatureRange), entity.relativeColorTemperatureRange);
            }
            if (entity.hasRelativeTint)
            {
                real_update<double>(nameof(entity.relativeTint), entity.relativeTint);
            }
            if (entity.hasRelativeTint || entity.hasSetRelativeTint)
            {
                real_updateRelativeRange(nameof(entity.relativeTintRange), entity.relativeTintRange);
            }
            // One rgbLevelRange is shared by the red, green and blue channels. It is refreshed
            // when any of the three levels or any of their three setters is present. For example,
            // an entity with only hasSetGreenLevel still updates it.
            if (entity.hasBlueLevel || entity.hasGreenLevel || entity.hasRedLevel || entity.hasSetBlueLevel || entity.hasSetGreenLevel || entity.hasSetRedLevel)
            {
                real_updateRelativeRange(nameof(entity.rgbLevelRange), entity.rgbLevelRange);
            }
            if (entity.hasSaturation)
            {
                real_update<double>(nameof(entity.saturation), entity.saturation);
            }
            if (entity.hasSaturation || entity.hasSetSaturation)
            {
                real_updateRelativeRange(nameof(entity.saturationRange), entity.saturationRange);
            }
            if (entity.hasSharpness)
            {
                real_update<double>(nameof(entity.sharpness), entity.sharpness);
            }
            if (entity.hasSharpness || entity.hasSetSharpness)
            {
                real_updateRelativeRange(nameof(entity.sharpnessRange), entity.sharpnessRange);
            }
            // Supported-value lists follow the same read-or-set rule as ranges. The aspect,
            // colour, gamma and white-balance mode lists are refreshed whenever the matching mode
            // is readable or settable, and are sent through real_updateAvailableValues rather than
            // real_update.
            if (entity.hasAspectMode || entity.hasSetAspectMode)
            {
                real_updateAvailableValues(nameof(entity.supportedAspectModes), entity.supportedAspectModes);
            }
            if (entity.hasColorMode || entity.hasSetColorMode)
            {
                real_updateAvailableValues(nameof(entity.supportedColorModes), entity.supportedColorModes);
            }
            if (entity.hasGammaMode || entity.hasSetGammaMode)
            {
                real_updateAvailableValues(nameof(entity.supportedGammaModes), entity.supportedGammaModes);
            }
            if (entity.hasWhiteBalanceMode || entity.hasSetWhiteBalanceMode)
            {
                real_updateAvailableValues(nameof(entity.supportedWhiteBalanceModes), entity.supportedWhiteBalanceModes);
            }
            if (entity.hasWhiteBalanceMode)
            {
                real_update<string>(nameof(entity.whiteBalanceMode), entity.whiteBalanceMode);
            }
        }
        /// <summary>
        /// Registers focus features in a fixed order: ranges and the mode list first, then
        /// properties that cite them by name, then actions. An action is registered only when its
        /// own has flag is set. Each action pairs an optional callback that declares its parameters
        /// with a lambda that reads them back from the argument dictionary and calls the matching
        /// entity method.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECImageFocus entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageFocus));
            if (entity.hasAutoFocusSensitivity || entity.hasSetAutoFocusSensitivity)
            {
                // The sensitivity range goes through Register. The autoFocusSensitivity property
                // below then names it in the second RegisterProperty slot.
                Register(nameof(entity.autoFocusSensitivityRange), entity.autoFocusSensitivityRange);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                // Focus levelRange is created with allocateRelativeProperty, and the level
                // property names it in the third slot rather than the second. The response handler
                // refreshes it with real_updateRelativeRange to match.
                allocateRelativeProperty(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasAutoFocusMode || entity.hasSetAutoFocusMode)
            {
                Register(nameof(entity.supportedAutoFocusModes), entity.supportedAutoFocusModes);
            }
            if (entity.hasAutoFocusMode)
            {
                // The fourth slot ties autoFocusMode to the supportedAutoFocusModes list
                // registered above. The response side refreshes that list under the same key with
                // real_updateAvailableValues.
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
                // Besides naming the relative levelRange, the level property passes a range built
                // from 0 and 1 as its last argument.
                RegisterProperty<double>(nameof(entity.level), null, nameof(entity.levelRange), null, null, null, CreateRange(0d, 1d));
            }
            if (entity.hasCloser)
            {
                // The local function declares the parameters the action accepts, and the lambda
                // reads them back by the same key. "bump" must match in both places, or the
                // dictionary lookup throws KeyNotFoundException when the action runs.
                void onCloser(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                // closer calls IncreaseFocus and farther calls DecreaseFocus. The bump flag is
                // passed straight through as a bool in both cases.
                RegisterAction("closer", onCloser, (ActionIndex args) => entity.IncreaseFocus(args["bump"].BoolValue));
            }
            if (entity.hasDisableAutoAdjust)
            {
                // Actions with no parameters pass null in place of the declaration callback and
                // ignore their argument dictionary.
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
                // The mode is declared and read as a ushort, so it lies between 0 and 65535. It is
                // then widened to uint, which cannot lose data. Sensitivity below follows the same
                // pattern.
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
                // The level argument is declared and read as decimal, while the level property
                // itself is registered as double.
                RegisterAction("setLevel", onLevel, (ActionIndex args) => entity.SetFocusLevel(args["level"].DecimalValue));
            }
            if (entity.hasTrigger)
            {
                RegisterAction("trigger", null, (ActionIndex args) => entity.TriggerFocus());
            }
        }
        /// <summary>
        /// Mirrors the focus registration. Each range or list is refreshed under the same
        /// read-or-set condition used when it was registered. The sensitivity range uses
        /// real_updateRange to match its Register call, and the relative levelRange uses
        /// real_updateRelativeRange to match allocateRelativeProperty.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECImageFocus entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageFocus));
            if (entity.hasAutoFocusMode)
            {
                real_update<string>(nameof(entity.autoFocusMode), entity.autoFocusMode);
            }
            if (entity.hasAutoFocusSensitivity)
            {
                real_update<long>(nameof(entity.autoFocusSensitivity), entity.autoFocusSensitivity);
            }
            if (entity.hasAutoFocusSensitivity || entity.hasSetAutoFocusSensitivity)
            {
                real_updateRange(nameof(entity.autoFocusSensitivityRange), entity.autoFocusSensitivityRange);
            }
            if (entity.hasIsAutoAdjustEnabled)
            {
                real_update<bool>(nameof(entity.isAutoAdjustEnabled), entity.isAutoAdjustEnabled);
            }
            if (entity.hasLevel)
            {
                real_update<double>(nameof(entity.level), entity.level);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                real_updateRelativeRange(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasAutoFocusMode || entity.hasSetAutoFocusMode)
            {
                real_updateAvailableValues(nameof(entity.supportedAutoFocusModes), entity.supportedAutoFocusModes);
            }
        }
        /// <summary>
        /// Registers zoom features. Unlike focus, both fieldOfViewRange and levelRange go through
        /// Register and are named in the second RegisterProperty slot. speedRange is the one
        /// relative range; it is allocated when any movement or set action exists, although no
        /// property in this method names it.
        /// </summary>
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
                allocateRelativeProperty(nameof(entity.speedRange), entity.speedRange);
            }
            if (entity.hasFieldOfView)
            {
                // fieldOfView and level each also pass a range built from 0 and null as the last
                // argument. fieldOfView additionally passes the string "dc0" in the fifth slot.
                RegisterProperty<double>(nameof(entity.fieldOfView), nameof(entity.fieldOfViewRange), null, null, "dc0", null, CreateRange(0d, null));
            }
            if (entity.hasLevel)
            {
                RegisterProperty<double>(nameof(entity.level), nameof(entity.levelRange), null, null, null, null, CreateRange(0d, null));
            }
            if (entity.hasMode)
            {
                // mode is typed with the zoom mode enum, and supportedModes is registered as an
                // ordinary list-valued property. This differs from focus, where supported modes
                // are an available-values list linked to the mode.
                RegisterProperty<SOLNOTECImageZoomZoomMode>(nameof(entity.mode), null, null, null, null, null, null);
            }
            if (entity.hasSupportedModes)
            {
                RegisterProperty<List<SOLNOTECImageZoomZoomMode>>(nameof(entity.supportedModes), null, null, null, null, null, null);
            }
            if (entity.hasIn)
            {
                void onIn(SOLNOTECAction action) => action.AddParameter<bool>("bump");
                // in and out each declare a bump flag and pass it to ZoomIn or ZoomOut.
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
                // The mode parameter is declared with the enum type. Its raw driver value is
                // converted back to the enum with GenericEnumUtilities before SetZoomMode is
                // called.
                RegisterAction("setMode", onMode, (ActionIndex args) => entity.SetZoomMode(Utilities.GenericEnumUtilities.ConvertEnumPropertyValueToEnum<SOLNOTECImageZoomZoomMode>(args["mode"])));
            }
        }
        /// <summary>
        /// Refreshes zoom state. fieldOfViewRange and levelRange use real_updateRange to match
        /// their Register calls. speedRange uses real_updateRelativeRange under the same four-flag
        /// condition that allocated it. supportedModes is sent through real_update as a whole list,
        /// matching its registration as a plain property.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECImageZoom entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECImageZoom));
            if (entity.hasFieldOfView)
            {
                real_update<double>(nameof(entity.fieldOfView), entity.fieldOfView);
            }
            if (entity.hasFieldOfView || entity.hasSetFieldOfView)
            {
                real_updateRange(nameof(entity.fieldOfViewRange), entity.fieldOfViewRange);
            }
            if (entity.hasLevel)
            {
                real_update<double>(nameof(entity.level), entity.level);
            }
            if (entity.hasLevel || entity.hasSetLevel)
            {
                real_updateRange(nameof(entity.levelRange), entity.levelRange);
            }
            if (entity.hasMode)
            {
                real_update<SOLNOTECImageZoomZoomMode>(nameof(entity.mode), entity.mode);
            }
            if (entity.hasIn || entity.hasOut || entity.hasSetFieldOfView || entity.hasSetLevel)
            {
                real_updateRelativeRange(nameof(entity.speedRange), entity.speedRange);
            }
            if (entity.hasSupportedModes)
            {
                real_update<List<SOLNOTECImageZoomZoomMode>>(nameof(entity.supportedModes), entity.supportedModes);
            }
        }
        /// <summary>
        /// Registers up to four suitability properties: microphone, speaker, video camera and video
        /// display. Each is registered only when its has flag is set, with no range, list, unit or
        /// action attached.
        /// </summary>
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
        /// <summary>
        /// Sends each suitability value present on the entity under the same name used at
        /// registration. Values whose flag is clear are left untouched.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECMediaContentContext entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaContentContext));
            if (entity.hasMicrophone)
            {
                real_update<SOLNOTECMediaContentContextSuitability>(nameof(entity.microphone), entity.microphone);
            }
            if (entity.hasSpeaker)
            {
                real_update<SOLNOTECMediaContentContextSuitability>(nameof(entity.speaker), entity.speaker);
            }
            if (entity.hasVideoCamera)
            {
                real_update<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoCamera), entity.videoCamera);
            }
            if (entity.hasVideoDisplay)
            {
                real_update<SOLNOTECMediaContentContextSuitability>(nameof(entity.videoDisplay), entity.videoDisplay);
            }
        }
        /// <summary>
        /// Registers the device's routing tables as properties typed as string-keyed dictionaries
        /// of active routes, available routes, connectors, node sub-containers and nodes. None of
        /// them carries a range, list or unit link. A route action is added when the entity
        /// supports it.
        /// </summary>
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
                // route declares five parameters, and the lambda reads each back under the same
                // key. The channel passes through as a ushort. nodeSelectorType is declared with
                // the enum type and converted from its driver value with GenericEnumUtilities
                // before Route is called.
                void onRoute(SOLNOTECAction action) { action.AddParameter<ushort>("channel"); action.AddParameter<string>("connectorId"); action.AddParameter<SOLNOTECMediaDeviceNodeSelectorType>("nodeSelectorType"); action.AddParameter<string>("nodeId"); action.AddParameter<bool>("subscribe"); }
                RegisterAction("route", onRoute, (ActionIndex args) => entity.Route(args["channel"].UShortValue, args["connectorId"].StringValue, Utilities.GenericEnumUtilities.ConvertEnumPropertyValueToEnum<SOLNOTECMediaDeviceNodeSelectorType>(args["nodeSelectorType"]), args["nodeId"].StringValue, args["subscribe"].BoolValue));
            }
        }
        /// <summary>
        /// Each flagged property receives the entity's whole current dictionary in a single
        /// real_update call. Entries are not merged one by one here.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECMediaDevice entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaDevice));
            if (entity.hasActiveRoutes)
            {
                real_update<Dictionary<string, SOLNOTECMediaDeviceActiveRoute>>(nameof(entity.activeRoutes), entity.activeRoutes);
            }
            if (entity.hasAvailableRoutes)
            {
                real_update<Dictionary<string, SOLNOTECMediaDeviceAvailableRoute>>(nameof(entity.availableRoutes), entity.availableRoutes);
            }
            if (entity.hasConnectors)
            {
                real_update<Dictionary<string, SOLNOTECMediaDeviceConnector>>(nameof(entity.connectors), entity.connectors);
            }
            if (entity.hasNodeSubContainers)
            {
                real_update<Dictionary<string, SOLNOTECMediaDeviceNodeSubContainer>>(nameof(entity.nodeSubContainers), entity.nodeSubContainers);
            }
            if (entity.hasNodes)
            {
                real_update<Dictionary<string, SOLNOTECMediaDeviceNode>>(nameof(entity.nodes), entity.nodes);
            }
        }
        /// <summary>
        /// Registers media signal properties and actions. audioActiveThresholdRange is registered
        /// first when the threshold is readable or settable. The threshold property then names that
        /// range in the second slot and the units property in the sixth.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECMediaSignal entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaSignal));
            if (entity.hasAudioActiveThreshold || entity.hasSetAudioActiveThreshold)
            {
                Register(nameof(entity.audioActiveThresholdRange), entity.audioActiveThresholdRange);
            }
            // The units property is registered with no flag check, so it exists even when the
            // entity has no threshold. The response handler likewise sends it on every call.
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
            // Six enable and disable actions take no parameters and share three setters, passing
            // true or false. For example, disableIsAudioActive calls
            // SetIsAudioActiveEnabled(false), and enableIsAudioActive calls it with true.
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
                // The threshold argument is declared and read as decimal, while the property is
                // registered as double.
                RegisterAction("setAudioActiveThreshold", onAudioActiveThreshold, (ActionIndex args) => entity.SetAudioActiveThreshold(args["audioActiveThreshold"].DecimalValue));
            }
        }
        /// <summary>
        /// Sends media signal values. The units are sent on every call regardless of flags, and the
        /// threshold range is refreshed under the same read-or-set condition used to register it.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECMediaSignal entity)
        {
            onConsole?.Invoke(nameof(entity) + Name + nameof(SOLNOTECMediaSignal));
            real_update<string>(nameof(entity.audioActiveThresholdUnits), entity.audioActiveThresholdUnits);
            if (entity.hasAudioActiveThreshold)
            {
                real_update<double>(nameof(entity.audioActiveThreshold), entity.audioActiveThreshold);
            }
            if (entity.hasAudioActiveThreshold || entity.hasSetAudioActiveThreshold)
            {
                real_updateRange(nameof(entity.audioActiveThresholdRange), entity.audioActiveThresholdRange);
            }
            if (entity.hasAudioSignalLevelDecibels)
            {
                real_update<double>(nameof(entity.audioSignalLevelDecibels), entity.audioSignalLevelDecibels);
            }
            if (entity.hasAudioSignalLevelRelative)
            {
                real_update<double>(nameof(entity.audioSignalLevelRelative), entity.audioSignalLevelRelative);
            }
            if (entity.hasIsAudioActive)
            {
                real_update<bool>(nameof(entity.isAudioActive), entity.isAudioActive);
            }
            if (entity.hasIsAudioActiveEnabled)
            {
                real_update<bool>(nameof(entity.isAudioActiveEnabled), entity.isAudioActiveEnabled);
            }
            if (entity.hasIsAudioClipping)
            {
                real_update<bool>(nameof(entity.isAudioClipping), entity.isAudioClipping);
            }
            if (entity.hasIsAudioClippingEnabled)
            {
                real_update<bool>(nameof(entity.isAudioClippingEnabled), entity.isAudioClippingEnabled);
            }
            if (entity.hasIsAudioPresent)
            {
                real_update<bool>(nameof(entity.isAudioPresent), entity.isAudioPresent);
            }
            if (entity.hasIsAudioSignalLevelEnabled)
            {
                real_update<bool>(nameof(entity.isAudioSignalLevelEnabled), entity.isAudioSignalLevelEnabled);
            }
            if (entity.hasIsHdcp)
            {
                real_update<bool>(nameof(entity.isHdcp), entity.isHdcp);
            }
            if (entity.hasIsVideoPresent)
            {
                real_update<bool>(nameof(entity.isVideoPresent), entity.isVideoPresent);
            }
        }
    }
}

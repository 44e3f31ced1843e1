/*
 * Turns shade limit, tilt limit and tilt-position capability descriptors into entity-model
 * properties, ranges and commands, and routes a whole capabilities object to the matching per-type
 * overloads. Each HandleRequestCapability overload registers an entry only for features whose has*
 * flag is set. The HandleResponseCapability overload for the same type then pushes current values
 * into those same keys, so the key a request registers must match the key its response updates.
 * Each command is bound to a lambda that reads one named argument and applies its converter to the
 * capability's on* callback. The aggregate methods null-check each capability field and forward
 * it; HandleRequestCapabilities ends by handing the same object to the SOLNOTECCapabilities
 * overload.
 */
using Crestron.DeviceDrivers.EntityModel.Data;
using System;
namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {

        /// <summary>
        /// Response side of the automatic limit adjustment capability: only the finding-limits flag
        /// is forwarded, and only when the descriptor says it carries that value.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment capability)
        {
            // Because the call is null-conditional, neither the message nor its EncodedStrings
            // lookups are evaluated when no console listener is attached; otherwise the line is
            // fixed prefix, then Name, then a suffix specific to this handler.
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397362364));
            // When hasIsFindingLimits is false this method leaves the property untouched, so a
            // partial response never overwrites it with a default bool.
            if (capability.hasIsFindingLimits) this.UpdateProperty<bool>(EncodedStrings.Get(397362395), capability.isFindingLimits);
        }

        /// <summary>
        /// Registers the jog commands for shade limits, one per has flag; the capability itself is
        /// captured by the lambdas, so later invocations call whatever onClose/onOpen it holds at
        /// that time.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitJog capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397362024));
            // The second argument is null here, unlike the set-style commands further down that
            // pass an empty delegate.
            if (capability.hasClose) this.RegisterCommand(EncodedStrings.Get(397361929), null, x =>
            {
                // The lambda indexes the incoming argument set by one fixed key and turns that
                // value into a function through the jog-rate converter. That function is applied
                // to the capability's close callback, and its result becomes the command's return
                // value.
                return x[EncodedStrings.Get(397361863)].toSOLNOTECShadeLimitJogJogRate()(capability.onClose);
            });
            // Open uses the same argument key and the same jog-rate converter as close; the two
            // commands differ only in which capability callback they forward to.
            if (capability.hasOpen) this.RegisterCommand(EncodedStrings.Get(397361939), null, x =>
            {
                return x[EncodedStrings.Get(397361863)].toSOLNOTECShadeLimitJogJogRate()(capability.onOpen);
            });
        }
        /// <summary>
        /// Jog has no state to report, so the response handler only writes its console line.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitJog capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397361978));
        }

        /// <summary>
        /// Registers the limit-settings surface: three read-only state properties first, then the
        /// commands that set, clear, override and stop limits.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitSettings capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397362118));
            // Properties are registered without a value; the response handler below fills them
            // using the identical EncodedStrings ids, and any change to one id must be mirrored
            // there.
            if (capability.hasIsCloseLimitSet) this.RegisterProperty<bool>(EncodedStrings.Get(397362170));
            if (capability.hasIsOpenLimitSet) this.RegisterProperty<bool>(EncodedStrings.Get(397362069));
            // The open direction is typed as the library's direction enum rather than bool, and
            // its response update uses the same generic type argument.
            if (capability.hasOpenDirection) this.RegisterProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitSettingsDirection>(EncodedStrings.Get(397361741));
            // Clear, set and set-direction commands here, and the upper-limit commands of the tilt
            // settings, all read their argument under the same EncodedStrings id. Each one still
            // converts it with a converter specific to its command.
            if (capability.hasClearCloseLimit) this.RegisterCommand(EncodedStrings.Get(397361762), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeLimitSettingsClearCloseLimitAdjustmentDirection()(capability.onClearCloseLimit);
            });
            if (capability.hasClearOpenLimit) this.RegisterCommand(EncodedStrings.Get(397361693), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeLimitSettingsClearOpenLimitAdjustmentDirection()(capability.onClearOpenLimit);
            });
            // The ignoring-limit commands each read their argument under a separate id and convert
            // it with their own stop-tilt-button converter.
            if (capability.hasCloseIgnoringLimit) this.RegisterCommand(EncodedStrings.Get(397361717), null, x =>
            {
                return x[EncodedStrings.Get(397361688)].toSOLNOTECShadeLimitSettingsCloseIgnoringLimitStopTiltButton()(capability.onCloseIgnoringLimit);
            });
            if (capability.hasOpenIgnoringLimit) this.RegisterCommand(EncodedStrings.Get(397361889), null, x =>
            {
                return x[EncodedStrings.Get(397361904)].toSOLNOTECShadeLimitSettingsOpenIgnoringLimitStopTiltButton()(capability.onOpenIgnoringLimit);
            });
            if (capability.hasSetCloseLimit) this.RegisterCommand(EncodedStrings.Get(397361818), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeLimitSettingsSetCloseLimitAdjustmentDirection()(capability.onSetCloseLimit);
            });
            // Set open direction passes an empty delegate where the other commands pass null; how
            // RegisterCommand treats that difference is decided inside RegisterCommand.
            if (capability.hasSetOpenDirection) this.RegisterCommand(EncodedStrings.Get(397361843), action => { }, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeLimitSettingsSetOpenDirection()(capability.onSetOpenDirection);
            });
            if (capability.hasSetOpenLimit) this.RegisterCommand(EncodedStrings.Get(397361517), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeLimitSettingsSetOpenLimitAdjustmentDirection()(capability.onSetOpenLimit);
            });
            // Stop limit reads its argument under the same id as stop tilt in the tilt settings
            // handler, with a limit-type converter for each.
            if (capability.hasStopLimit) this.RegisterCommand(EncodedStrings.Get(397361411), null, x =>
            {
                return x[EncodedStrings.Get(397361437)].toSOLNOTECShadeLimitSettingsStopLimitLimitType()(capability.onStopLimit);
            });
        }
        /// <summary>
        /// Mirrors the three property registrations above; each value is pushed only when its has
        /// flag is set, so absent fields keep their previous value.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitSettings capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397361444));
            if (capability.hasIsCloseLimitSet) this.UpdateProperty<bool>(EncodedStrings.Get(397362170), capability.isCloseLimitSet);
            if (capability.hasIsOpenLimitSet) this.UpdateProperty<bool>(EncodedStrings.Get(397362069), capability.isOpenLimitSet);
            if (capability.hasOpenDirection) this.UpdateProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitSettingsDirection>(EncodedStrings.Get(397361741), capability.openDirection);
        }

        /// <summary>
        /// Tilt jog commands: up and down share one argument key and one button-state converter,
        /// and differ only in the callback they forward to.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitJog capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397361607));
            if (capability.hasTiltDown) this.RegisterCommand(EncodedStrings.Get(397361656), null, x =>
            {
                return x[EncodedStrings.Get(397361572)].toSOLNOTECShadeTiltLimitJogTiltButtonState()(capability.onTiltDown);
            });
            if (capability.hasTiltUp) this.RegisterCommand(EncodedStrings.Get(397361563), null, x =>
            {
                return x[EncodedStrings.Get(397361572)].toSOLNOTECShadeTiltLimitJogTiltButtonState()(capability.onTiltUp);
            });
        }
        /// <summary>
        /// As with the shade limit jog, there is nothing to update on a response beyond the log
        /// line.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitJog capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397361592));
        }

        /// <summary>
        /// Registers the upper tilt limit state and the commands that set, clear, start and stop
        /// tilting while adjusting it.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitSettings capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397361240));
            // The only property of this capability; its response counterpart uses the same id.
            if (capability.hasIsUpperLimitSet) this.RegisterProperty<bool>(EncodedStrings.Get(397361264));
            if (capability.hasClearUpperLimit) this.RegisterCommand(EncodedStrings.Get(397361199), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeTiltLimitSettingsClearUpperLimitAdjustmentDirection()(capability.onClearUpperLimit);
            });
            // Set upper limit uses the shared adjustment argument key, paired with its own
            // converter.
            if (capability.hasSetUpperLimit) this.RegisterCommand(EncodedStrings.Get(397361370), null, x =>
            {
                return x[EncodedStrings.Get(397361668)].toSOLNOTECShadeTiltLimitSettingsSetUpperLimitAdjustmentDirection()(capability.onSetUpperLimit);
            });
            // Start tilt down and start tilt up read the same argument key but convert it with
            // separate jog-type converters.
            if (capability.hasStartTiltDown) this.RegisterCommand(EncodedStrings.Get(397361399), null, x =>
            {
                return x[EncodedStrings.Get(397361325)].toSOLNOTECShadeTiltLimitSettingsStartTiltDownJogType()(capability.onStartTiltDown);
            });
            if (capability.hasStartTiltUp) this.RegisterCommand(EncodedStrings.Get(397361312), null, x =>
            {
                return x[EncodedStrings.Get(397361325)].toSOLNOTECShadeTiltLimitSettingsStartTiltUpJogType()(capability.onStartTiltUp);
            });
            // Stop tilt reads its argument under the same id as stop limit in the limit settings
            // handler.
            if (capability.hasStopTilt) this.RegisterCommand(EncodedStrings.Get(397377371), null, x =>
            {
                return x[EncodedStrings.Get(397361437)].toSOLNOTECShadeTiltLimitSettingsStopTiltLimitType()(capability.onStopTilt);
            });
        }
        /// <summary>
        /// Only the upper-limit flag is forwarded, and only when the descriptor reports it.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitSettings capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397377393));
            if (capability.hasIsUpperLimitSet) this.UpdateProperty<bool>(EncodedStrings.Get(397361264), capability.isUpperLimitSet);
        }

        /// <summary>
        /// Builds the largest surface in this file: two ranges, several value properties and the
        /// open, close, jog, set, stop and tilt commands of a tilt-capable shade.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltPosition capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397377300));
            // The range is registered when the position is readable or only settable, so a device
            // exposing just the set-position command still gets bounds for it.
            if (capability.hasPosition || capability.hasSetPosition) this.RegisterRange(EncodedStrings.Get(397348856), capability.positionRange);
            // Same rule for tilt amount: either the readable value or the set command is enough to
            // register its range.
            if (capability.hasTiltAmount || capability.hasSetTiltAmount) this.RegisterRange(EncodedStrings.Get(397348766), capability.tiltAmountRange);
            // Fully open tilt amount carries a fixed 0 to 1 range from CreateRange and no range
            // id, unlike position and tilt amount.
            if (capability.hasFullyOpenTiltAmount) this.RegisterProperty<double>(EncodedStrings.Get(397377481), null, null, null, null, null, CreateRange(0d, 1d));
            if (capability.hasIsFullyClosed) this.RegisterProperty<bool>(EncodedStrings.Get(397377509));
            if (capability.hasIsFullyOpen) this.RegisterProperty<bool>(EncodedStrings.Get(397377435));
            if (capability.hasLevelTransition) this.RegisterProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECLevelTransition>(EncodedStrings.Get(397377471));
            // Passes the id the position range was registered under as its third argument,
            // together with a fixed 0 to 1 range; the tilt amount property does the same with its
            // own range id.
            if (capability.hasPosition) this.RegisterProperty<double>(EncodedStrings.Get(397377111), null, EncodedStrings.Get(397348856), null, null, null, CreateRange(0d, 1d));
            if (capability.hasSupportsTiltAtAnyPosition) this.RegisterProperty<bool>(EncodedStrings.Get(397377142));
            if (capability.hasTiltAmount) this.RegisterProperty<double>(EncodedStrings.Get(397377080), null, EncodedStrings.Get(397348766), null, null, null, CreateRange(0d, 1d));
            // Close and open read one argument under the same key, each with its own position-lock
            // converter.
            if (capability.hasClose) this.RegisterCommand(EncodedStrings.Get(397402146), null, x =>
            {
                return x[EncodedStrings.Get(397377134)].toSOLNOTECShadeTiltPositionClosePositionLockOption()(capability.onClose);
            });
            // The four jog commands each use their own argument key and converter.
            if (capability.hasJogClosed) this.RegisterCommand(EncodedStrings.Get(397377245), null, x =>
            {
                return x[EncodedStrings.Get(397377283)].toSOLNOTECShadeTiltPositionJogClosedJogTiltWithClose()(capability.onJogClosed);
            });
            if (capability.hasJogDown) this.RegisterCommand(EncodedStrings.Get(397377279), null, x =>
            {
                return x[EncodedStrings.Get(397377203)].toSOLNOTECShadeTiltPositionJogDownJogTiltState()(capability.onJogDown);
            });
            if (capability.hasJogOpen) this.RegisterCommand(EncodedStrings.Get(397377183), null, x =>
            {
                return x[EncodedStrings.Get(397377269)].toSOLNOTECShadeTiltPositionJogOpenJogTiltWithOpen()(capability.onJogOpen);
            });
            if (capability.hasJogUp) this.RegisterCommand(EncodedStrings.Get(397377215), null, x =>
            {
                return x[EncodedStrings.Get(397377190)].toSOLNOTECShadeTiltPositionJogUpJogTiltState()(capability.onJogUp);
            });
            if (capability.hasOpen) this.RegisterCommand(EncodedStrings.Get(397402119), null, x =>
            {
                return x[EncodedStrings.Get(397377134)].toSOLNOTECShadeTiltPositionOpenPositionLockOption()(capability.onOpen);
            });
            // Set position and set tilt amount pass an empty delegate as the second argument, as
            // set open direction does; all the other commands here pass null.
            if (capability.hasSetPosition) this.RegisterCommand(EncodedStrings.Get(397376861), action => { }, x =>
            {
                return x[EncodedStrings.Get(397377163)].toSOLNOTECShadeTiltPositionSetPositionSetPositionOptions()(capability.onSetPosition);
            });
            // Set tilt amount, tilt down and tilt up read the same argument key, each through a
            // converter of its own.
            if (capability.hasSetTiltAmount) this.RegisterCommand(EncodedStrings.Get(397376881), action => { }, x =>
            {
                return x[EncodedStrings.Get(397377184)].toSOLNOTECShadeTiltPositionSetTiltAmountSetTiltOptions()(capability.onSetTiltAmount);
            });
            // Stop reads a separate position-lock argument key.
            if (capability.hasStop) this.RegisterCommand(EncodedStrings.Get(397402304), null, x =>
            {
                return x[EncodedStrings.Get(397377123)].toSOLNOTECShadeTiltPositionStopPositionLock()(capability.onStop);
            });
            if (capability.hasTiltDown) this.RegisterCommand(EncodedStrings.Get(397376791), null, x =>
            {
                return x[EncodedStrings.Get(397377184)].toSOLNOTECShadeTiltPositionTiltDownSetTiltOptions()(capability.onTiltDown);
            });
            if (capability.hasTiltUp) this.RegisterCommand(EncodedStrings.Get(397376822), null, x =>
            {
                return x[EncodedStrings.Get(397377184)].toSOLNOTECShadeTiltPositionTiltUpSetTiltOptions()(capability.onTiltUp);
            });
        }
        /// <summary>
        /// Updates every registered value whose has flag is set. Ranges are refreshed under the
        /// same either-flag condition used at registration, so a set-only device still gets its
        /// bounds updated.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltPosition capability)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397376983));
            if (capability.hasFullyOpenTiltAmount) this.UpdateProperty<double>(EncodedStrings.Get(397377481), capability.fullyOpenTiltAmount);
            if (capability.hasIsFullyClosed) this.UpdateProperty<bool>(EncodedStrings.Get(397377509), capability.isFullyClosed);
            if (capability.hasIsFullyOpen) this.UpdateProperty<bool>(EncodedStrings.Get(397377435), capability.isFullyOpen);
            if (capability.hasLevelTransition) this.UpdateProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECLevelTransition>(EncodedStrings.Get(397377471), capability.levelTransition);
            // The position value is pushed before its range is refreshed; tilt amount follows the
            // same order below.
            if (capability.hasPosition) this.UpdateProperty<double>(EncodedStrings.Get(397377111), capability.position);
            if (capability.hasPosition || capability.hasSetPosition) this.UpdateRange(EncodedStrings.Get(397348856), capability.positionRange);
            if (capability.hasSupportsTiltAtAnyPosition) this.UpdateProperty<bool>(EncodedStrings.Get(397377142), capability.supportsTiltAtAnyPosition);
            if (capability.hasTiltAmount) this.UpdateProperty<double>(EncodedStrings.Get(397377080), capability.tiltAmount);
            if (capability.hasTiltAmount || capability.hasSetTiltAmount) this.UpdateRange(EncodedStrings.Get(397348766), capability.tiltAmountRange);
        }

        /// <summary>
        /// Forwards the audio, consumable, media, microphone, radio, speaker, video and voice
        /// capabilities. Each field has its own descriptor type, so each call binds at compile time
        /// to the overload for that type.
        /// </summary>
        void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECCapabilities capabilities)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397377015));
            // A null field means the device lacks that capability and nothing is registered for
            // it; the calls run in this fixed order, which is the order their registrations
            // happen.
            if (capabilities.audioCompressor != null) this.HandleRequestCapability(capabilities.audioCompressor);
            if (capabilities.audioDrc != null) this.HandleRequestCapability(capabilities.audioDrc);
            if (capabilities.audioEqualizer != null) this.HandleRequestCapability(capabilities.audioEqualizer);
            if (capabilities.audioLevel != null) this.HandleRequestCapability(capabilities.audioLevel);
            if (capabilities.audioLevelConfiguration != null) this.HandleRequestCapability(capabilities.audioLevelConfiguration);
            if (capabilities.audioLimiter != null) this.HandleRequestCapability(capabilities.audioLimiter);
            if (capabilities.audioLowCut != null) this.HandleRequestCapability(capabilities.audioLowCut);
            if (capabilities.audioMixer != null) this.HandleRequestCapability(capabilities.audioMixer);
            if (capabilities.audioOutputMonitoring != null) this.HandleRequestCapability(capabilities.audioOutputMonitoring);
            if (capabilities.audioStereoBalance != null) this.HandleRequestCapability(capabilities.audioStereoBalance);
            if (capabilities.audioSurround != null) this.HandleRequestCapability(capabilities.audioSurround);
            if (capabilities.audioTone != null) this.HandleRequestCapability(capabilities.audioTone);
            if (capabilities.consumable != null) this.HandleRequestCapability(capabilities.consumable);
            if (capabilities.mediaBridging != null) this.HandleRequestCapability(capabilities.mediaBridging);
            if (capabilities.mediaChannel != null) this.HandleRequestCapability(capabilities.mediaChannel);
            if (capabilities.mediaMenuButton != null) this.HandleRequestCapability(capabilities.mediaMenuButton);
            if (capabilities.mediaPlayback != null) this.HandleRequestCapability(capabilities.mediaPlayback);
            if (capabilities.microphonePosition != null) this.HandleRequestCapability(capabilities.microphonePosition);
            if (capabilities.radioTuner != null) this.HandleRequestCapability(capabilities.radioTuner);
            if (capabilities.speakerProtection != null) this.HandleRequestCapability(capabilities.speakerProtection);
            if (capabilities.videoContent != null) this.HandleRequestCapability(capabilities.videoContent);
            if (capabilities.voiceControl != null) this.HandleRequestCapability(capabilities.voiceControl);
        }
        /// <summary>
        /// Walks the same field list as the request aggregate above, so any capability registered
        /// there gets its response values routed to the matching update handler.
        /// </summary>
        void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECCapabilities capabilities)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397376923));
            // Null fields are skipped here too, so a response that omits a capability leaves all
            // of that capability's properties untouched.
            if (capabilities.audioCompressor != null) this.HandleResponseCapability(capabilities.audioCompressor);
            if (capabilities.audioDrc != null) this.HandleResponseCapability(capabilities.audioDrc);
            if (capabilities.audioEqualizer != null) this.HandleResponseCapability(capabilities.audioEqualizer);
            if (capabilities.audioLevel != null) this.HandleResponseCapability(capabilities.audioLevel);
            if (capabilities.audioLevelConfiguration != null) this.HandleResponseCapability(capabilities.audioLevelConfiguration);
            if (capabilities.audioLimiter != null) this.HandleResponseCapability(capabilities.audioLimiter);
            if (capabilities.audioLowCut != null) this.HandleResponseCapability(capabilities.audioLowCut);
            if (capabilities.audioMixer != null) this.HandleResponseCapability(capabilities.audioMixer);
            if (capabilities.audioOutputMonitoring != null) this.HandleResponseCapability(capabilities.audioOutputMonitoring);
            if (capabilities.audioStereoBalance != null) this.HandleResponseCapability(capabilities.audioStereoBalance);
            if (capabilities.audioSurround != null) this.HandleResponseCapability(capabilities.audioSurround);
            if (capabilities.audioTone != null) this.HandleResponseCapability(capabilities.audioTone);
            if (capabilities.consumable != null) this.HandleResponseCapability(capabilities.consumable);
            if (capabilities.mediaBridging != null) this.HandleResponseCapability(capabilities.mediaBridging);
            if (capabilities.mediaChannel != null) this.HandleResponseCapability(capabilities.mediaChannel);
            if (capabilities.mediaMenuButton != null) this.HandleResponseCapability(capabilities.mediaMenuButton);
            if (capabilities.mediaPlayback != null) this.HandleResponseCapability(capabilities.mediaPlayback);
            if (capabilities.microphonePosition != null) this.HandleResponseCapability(capabilities.microphonePosition);
            if (capabilities.radioTuner != null) this.HandleResponseCapability(capabilities.radioTuner);
            if (capabilities.speakerProtection != null) this.HandleResponseCapability(capabilities.speakerProtection);
            if (capabilities.videoContent != null) this.HandleResponseCapability(capabilities.videoContent);
            if (capabilities.voiceControl != null) this.HandleResponseCapability(capabilities.voiceControl);
        }
        /// <summary>
        /// Entry point for a full registration pass: forwards the battery, camera, device, image,
        /// network, platform, pool, power, security, shade and related fields, then hands the same
        /// object on for the remaining groups.
        /// </summary>
        void HandleRequestCapabilities(SOLNOTEC.BaseClass.EntityModel.SOLNOTECCapabilities capabilities)
        {
            onConsole?.Invoke(EncodedStrings.Get(397347443) + Name + EncodedStrings.Get(397376938));
            // Each field is forwarded only when present, and registration follows this listed
            // order.
            if (capabilities.batteryInformation != null) this.HandleRequestCapability(capabilities.batteryInformation);
            if (capabilities.cameraBrightness != null) this.HandleRequestCapability(capabilities.cameraBrightness);
            if (capabilities.cameraExposure != null) this.HandleRequestCapability(capabilities.cameraExposure);
            if (capabilities.cameraPrivacy != null) this.HandleRequestCapability(capabilities.cameraPrivacy);
            if (capabilities.cameraTrackingFraming != null) this.HandleRequestCapability(capabilities.cameraTrackingFraming);
            if (capabilities.controlPanel != null) this.HandleRequestCapability(capabilities.controlPanel);
            if (capabilities.customCommand != null) this.HandleRequestCapability(capabilities.customCommand);
            if (capabilities.deviceAutoPowerOff != null) this.HandleRequestCapability(capabilities.deviceAutoPowerOff);
            if (capabilities.deviceComponentLabel != null) this.HandleRequestCapability(capabilities.deviceComponentLabel);
            if (capabilities.deviceConfiguration != null) this.HandleRequestCapability(capabilities.deviceConfiguration);
            if (capabilities.deviceIdentification != null) this.HandleRequestCapability(capabilities.deviceIdentification);
            if (capabilities.deviceInformation != null) this.HandleRequestCapability(capabilities.deviceInformation);
            if (capabilities.deviceName != null) this.HandleRequestCapability(capabilities.deviceName);
            if (capabilities.devicePower != null) this.HandleRequestCapability(capabilities.devicePower);
            if (capabilities.devicePowerSaving != null) this.HandleRequestCapability(capabilities.devicePowerSaving);
            if (capabilities.errorIndicator != null) this.HandleRequestCapability(capabilities.errorIndicator);
            if (capabilities.imageConfiguration != null) this.HandleRequestCapability(capabilities.imageConfiguration);
            if (capabilities.imageFocus != null) this.HandleRequestCapability(capabilities.imageFocus);
            if (capabilities.imageZoom != null) this.HandleRequestCapability(capabilities.imageZoom);
            if (capabilities.indicatorLight != null) this.HandleRequestCapability(capabilities.indicatorLight);
            if (capabilities.lightDimmerConfiguration != null) this.HandleRequestCapability(capabilities.lightDimmerConfiguration);
            if (capabilities.mediaContentContext != null) this.HandleRequestCapability(capabilities.mediaContentContext);
            if (capabilities.mediaDevice != null) this.HandleRequestCapability(capabilities.mediaDevice);
            if (capabilities.mediaSignal != null) this.HandleRequestCapability(capabilities.mediaSignal);
            if (capabilities.mediaStream != null) this.HandleRequestCapability(capabilities.mediaStream);
            if (capabilities.menuButton != null) this.HandleRequestCapability(capabilities.menuButton);
            if (capabilities.networkAdapterInformation != null) this.HandleRequestCapability(capabilities.networkAdapterInformation);
            if (capabilities.networkPort != null) this.HandleRequestCapability(capabilities.networkPort);
            if (capabilities.networkPortContainer != null) this.HandleRequestCapability(capabilities.networkPortContainer);
            if (capabilities.numericKeypad != null) this.HandleRequestCapability(capabilities.numericKeypad);
            if (capabilities.occupancySensorConfiguration != null) this.HandleRequestCapability(capabilities.occupancySensorConfiguration);
            if (capabilities.pingDeviceMonitoring != null) this.HandleRequestCapability(capabilities.pingDeviceMonitoring);
            if (capabilities.platformEthernetController != null) this.HandleRequestCapability(capabilities.platformEthernetController);
            if (capabilities.platformPairing != null) this.HandleRequestCapability(capabilities.platformPairing);
            if (capabilities.platformWirelessController != null) this.HandleRequestCapability(capabilities.platformWirelessController);
            if (capabilities.pool != null) this.HandleRequestCapability(capabilities.pool);
            if (capabilities.poolController != null) this.HandleRequestCapability(capabilities.poolController);
            if (capabilities.poolPart != null) this.HandleRequestCapability(capabilities.poolPart);
            if (capabilities.powerBank != null) this.HandleRequestCapability(capabilities.powerBank);
            if (capabilities.powerBankContainer != null) this.HandleRequestCapability(capabilities.powerBankContainer);
            if (capabilities.powerFaults != null) this.HandleRequestCapability(capabilities.powerFaults);
            if (capabilities.powerOverEthernetPort != null) this.HandleRequestCapability(capabilities.powerOverEthernetPort);
            if (capabilities.rebootController != null) this.HandleRequestCapability(capabilities.rebootController);
            if (capabilities.reporting != null) this.HandleRequestCapability(capabilities.reporting);
            if (capabilities.sceneController != null) this.HandleRequestCapability(capabilities.sceneController);
            if (capabilities.schedulingService != null) this.HandleRequestCapability(capabilities.schedulingService);
            if (capabilities.securitySystem != null) this.HandleRequestCapability(capabilities.securitySystem);
            if (capabilities.securitySystemArea != null) this.HandleRequestCapability(capabilities.securitySystemArea);
            if (capabilities.securitySystemAreaContainer != null) this.HandleRequestCapability(capabilities.securitySystemAreaContainer);
            if (capabilities.securitySystemZone != null) this.HandleRequestCapability(capabilities.securitySystemZone);
            if (capabilities.shadeAdvancedMotorControls != null) this.HandleRequestCapability(capabilities.shadeAdvancedMotorControls);
            if (capabilities.shadeErrorStatus != null) this.HandleRequestCapability(capabilities.shadeErrorStatus);
            // The shade limit, jog, tilt-limit and tilt-position fields in this block reach the
            // request handlers defined above in this file.
            if (capabilities.shadeLimitAutomaticAdjustment != null) this.HandleRequestCapability(capabilities.shadeLimitAutomaticAdjustment);
            if (capabilities.shadeLimitJog != null) this.HandleRequestCapability(capabilities.shadeLimitJog);
            if (capabilities.shadeLimitSettings != null) this.HandleRequestCapability(capabilities.shadeLimitSettings);
            if (capabilities.shadeTiltLimitJog != null) this.HandleRequestCapability(capabilities.shadeTiltLimitJog);
            if (capabilities.shadeTiltLimitSettings != null) this.HandleRequestCapability(capabilities.shadeTiltLimitSettings);
            if (capabilities.shadeTiltPosition != null) this.HandleRequestCapability(capabilities.shadeTiltPosition);
            if (capabilities.signalStrength != null) this.HandleRequestCapability(capabilities.signalStrength);
            if (capabilities.softwareUpdate != null) this.HandleRequestCapability(capabilities.softwareUpdate);
            if (capabilities.systemDiagnostics != null) this.HandleRequestCapability(capabilities.systemDiagnostics);
            if (capabilities.webConfigurable != null) this.HandleRequestCapability(capabilities.webConfigurable);
            // Binds to the HandleRequestCapability overload taking SOLNOTECCapabilities, not back
            // to this method. That overload writes its own console line and registers the audio
            // and media group after all the fields above.
            this.HandleRequestCapability(capabilities);
        }
    }
}

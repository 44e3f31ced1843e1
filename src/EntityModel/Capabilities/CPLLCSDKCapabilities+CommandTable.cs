/*
 * Builds the command table of a device handler and tears down its entity model. InitializeCommands
 * binds command names such as "audioLevel/mute" to features of the backing device through
 * CommandAction or CommandFunc, and both go through AddCommand. AddCommand skips features the
 * device lacks, wraps the body in a DriverCommandFunc, hands its Execute to allocateAction and
 * records the command under the feature's name in DriverEntityModel. Many bodies call the
 * feature's handler; without one, they either change the feature's state and push it through
 * UpdateEntity (gated by isEnabled()) or return DriverEntityCommandResult.Failure.
 * disposeEntityModel saves child entities before it disposes the containers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Capability;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.BaseClass.EntityModel.AV;
using SOLNOTEC.SDK.EntityModel.AV;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {
        #region Methods

        /// <summary>
        /// Registers every command of the backing device, one call per command. Each feature
        /// property is read here, so a feature that is null at this moment gets no command and is
        /// not picked up later. For CommandAction calls, the handler delegate is also read here: a
        /// handler assigned to the feature after this method runs is not seen by that command.
        /// CommandFunc lambdas read their handlers again on each run.
        /// </summary>
        private void InitializeCommands()
        {
            // Enabled

            #region AuxiliaryDevice

            CommandAction<SOLNOTECAuxiliaryDevice>(auxiliaryDevice, "auxiliaryDevice/disable", auxiliaryDevice?.onDisable);
            // The ?. matters because C# evaluates the arguments before AddCommand can check the
            // instance; without it, an absent feature would throw here instead of being skipped.
            CommandAction<SOLNOTECAuxiliaryDevice>(auxiliaryDevice, "auxiliaryDevice/enable", auxiliaryDevice?.onEnable);

            #endregion

            #region BackgroundMusic

            // With no handler set, these commands are still registered, and running one returns
            // Failure through the CommandAction wrapper.
            CommandAction<SOLNOTECBackgroundMusic>(backgroundMusic, "backgroundMusic/backgroundMusicOff", backgroundMusic?.onBackgroundMusicOff);
            CommandAction<SOLNOTECBackgroundMusic>(backgroundMusic, "backgroundMusic/backgroundMusicOn", backgroundMusic?.onBackgroundMusicOn);

            #endregion

            #region CameraExposure

            // Handler or fallback: if the feature has a handler, the command delegates to it and
            // leaves the state alone. Otherwise it sets isExposureCompensationEnabled itself and
            // pushes the feature, so the command never returns Failure.
            CommandFunc<SOLNOTECCameraExposure>(cameraExposure, "cameraExposure/disableExposureCompensation", args =>
            {
                // Read at run time, so a handler attached after registration still takes over from
                // the fallback.
                if (cameraExposure.onDisableExposureCompensation != null)
                {
                    cameraExposure.onDisableExposureCompensation();
                    return null;
                }

                // The local flag changes even when UpdateEntity pushes nothing because isEnabled()
                // is false, so later pushes carry this value.
                cameraExposure.isExposureCompensationEnabled = false;
                Device.UpdateEntity(cameraExposure);

                return null;
            });

            // Mirror of disableExposureCompensation with the flag set to true.
            CommandFunc<SOLNOTECCameraExposure>(cameraExposure, "cameraExposure/enableExposureCompensation", args =>
            {
                if (cameraExposure.onEnableExposureCompensation != null)
                {
                    cameraExposure.onEnableExposureCompensation();
                    return null;
                }

                cameraExposure.isExposureCompensationEnabled = true;
                Device.UpdateEntity(cameraExposure);

                return null;
            });

            #endregion

            #region DeviceName

            // Runs the save handler with a SOLNOTECAction carrying the command name and arguments,
            // or returns Failure when no handler was set at registration.
            CommandAction<SOLNOTECDeviceName>(deviceName, "deviceName/save", deviceName?.onSave);
            // The body is a lambda, never null, so this command always runs its own logic rather
            // than a feature handler.
            CommandAction<SOLNOTECDeviceName>(deviceName, "deviceName/setName",
                x =>
                {
                    // Finds a name not used by any other device in DeviceMap. The first candidate
                    // is the requested name; each clash swaps in a fresh GUID string and checks
                    // again.
                    var isValidDeviceName = false;

                    var match = false;
                    // The argument is taken by the NAME key and converted to string with an
                    // explicit cast.
                    var tempDeviceName = (string)x[SOLNOTECDeviceNameArguments.NAME];
                    while (!isValidDeviceName)
                    {
                        // The backing device is excluded so that setting its own current name
                        // again is not a clash. Devices without a deviceName feature yield null
                        // here, so a null requested name counts as a clash whenever such a device
                        // exists and is replaced by a GUID.
                        match = Device.DeviceMap.Any(d => d.Value != baseDevice && d.Value.Capabilities.deviceName?.name == tempDeviceName);
                        if (!match)
                        {
                            isValidDeviceName = true;
                        }
                        else
                        {
                            // Example: "Lobby" is held by a child device, so the name becomes a
                            // random GUID string; the loop then repeats the check on that string.
                            tempDeviceName = Guid.NewGuid().ToString();
                        }
                    }

                    // Only the final, unique name is stored, and it is pushed once, after the
                    // loop.
                    deviceName.name = tempDeviceName;
                    Device.UpdateEntity(deviceName);
                });

            #endregion

            #region DeviceNetworkPort

            // Handler or fallback, as for cameraExposure: the handler takes over if set, otherwise
            // isEnabled is set to true and pushed.
            CommandFunc<SOLNOTECNetworkPort>(networkPort, "networkPort/enablePort", args =>
            {
                if (networkPort.onEnable != null)
                {
                    networkPort.onEnable();
                    return null;
                }

                networkPort.isEnabled = true;
                Device.UpdateEntity(networkPort);

                return null;
            });

            // Same as enablePort with isEnabled set to false.
            CommandFunc<SOLNOTECNetworkPort>(networkPort, "networkPort/disablePort", args =>
            {
                if (networkPort.onDisable != null)
                {
                    networkPort.onDisable();
                    return null;
                }

                networkPort.isEnabled = false;
                Device.UpdateEntity(networkPort);

                return null;
            });

            #endregion

            #region DevicePowerSaving

            // Handler or failure: sleep has no state flag to fall back on, so a missing handler
            // returns Failure instead of changing anything.
            CommandFunc<SOLNOTECDevicePowerSaving>(devicePowerSaving, "devicePowerSaving/sleep", args =>
            {
                if (devicePowerSaving.onSleep == null)
                    return DriverEntityCommandResult.Failure;

                devicePowerSaving.onSleep();
                return null;
            });

            // Same rule as sleep for the wake handler.
            CommandFunc<SOLNOTECDevicePowerSaving>(devicePowerSaving, "devicePowerSaving/wake", args =>
            {
                if (devicePowerSaving.onWake == null)
                    return DriverEntityCommandResult.Failure;

                devicePowerSaving.onWake();
                return null;
            });

            #endregion

            #region IndicatorLight

            // The blink commands have no local fallback and fail without a handler, unlike onOff
            // and onOn below.
            CommandFunc<SOLNOTECIndicatorLight>(indicatorLight, "indicatorLight/onBlinkOff", args =>
            {
                if (indicatorLight.onBlinkOff == null) return DriverEntityCommandResult.Failure;

                indicatorLight.onBlinkOff();
                return null;
            });

            // Same rule as onBlinkOff for the onBlinkOn handler.
            CommandFunc<SOLNOTECIndicatorLight>(indicatorLight, "indicatorLight/onBlinkOn", args =>
            {
                if (indicatorLight.onBlinkOn == null)
                    return DriverEntityCommandResult.Failure;

                indicatorLight.onBlinkOn();
                return null;
            });

            // Handler or fallback on the isOn flag; without a handler, the indicator is set off
            // locally and pushed.
            CommandFunc<SOLNOTECIndicatorLight>(indicatorLight, "indicatorLight/onOff", args =>
            {
                if (indicatorLight.onOff != null)
                {
                    indicatorLight.onOff();
                    return null;
                }

                // The state change is local and is only pushed if isEnabled() holds.
                indicatorLight.isOn = false;
                Device.UpdateEntity(indicatorLight);

                return null;
            });

            // Mirror of onOff with isOn set to true.
            CommandFunc<SOLNOTECIndicatorLight>(indicatorLight, "indicatorLight/onOn", args =>
            {
                if (indicatorLight.onOn != null)
                {
                    indicatorLight.onOn();
                    return null;
                }

                indicatorLight.isOn = true;
                Device.UpdateEntity(indicatorLight);

                return null;
            });

            #endregion

            #region MediaChannel

            // The command result is whatever down() or up() returns, passed to the host unchanged;
            // there is no handler check or Failure path here.
            CommandFunc<SOLNOTECMediaChannel>(mediaChannel, "mediaChannel/channelDown", args => mediaChannel.down());
            CommandFunc<SOLNOTECMediaChannel>(mediaChannel, "mediaChannel/channelUp", args => mediaChannel.up());

            #endregion

            #region MediaDevice

            // Each media command goes through the CommandAction wrapper, which passes a
            // SOLNOTECAction naming the command to the handler captured at registration.
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/guide", mediaDevice?.onGuide);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/last", mediaDevice?.onLast);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/pause", mediaDevice?.onPause);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/play", mediaDevice?.onPlay);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/previous", mediaDevice?.onPrevious);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/rewind", mediaDevice?.onRewind);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/skipBackward", mediaDevice?.onSkipBackward);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/skipForward", mediaDevice?.onSkipForward);
            CommandAction<SOLNOTECMediaDevice>(mediaDevice, "mediaDevice/stop", mediaDevice?.onStop);

            #endregion

            #region MediaSignal

            // Handler or fallback on isAudioSignalLevelEnabled.
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/disableAudioSignalLevel", args =>
            {
                if (mediaSignal.onDisableAudioSignalLevel != null)
                {
                    mediaSignal.onDisableAudioSignalLevel();
                    return null;
                }

                mediaSignal.isAudioSignalLevelEnabled = false;
                Device.UpdateEntity(mediaSignal);

                return null;
            });

            // The audio-active and clipping switches fail without a handler and keep no local
            // flag.
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/disableIsAudioActive", args =>
            {
                if (mediaSignal.onDisableIsAudioActive == null)
                    return DriverEntityCommandResult.Failure;

                mediaSignal.onDisableIsAudioActive();
                return null;
            });

            // Same rule for the clipping handler.
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/disableIsAudioClipping", args =>
            {
                if (mediaSignal.onDisableIsAudioClipping == null)
                    return DriverEntityCommandResult.Failure;

                mediaSignal.onDisableIsAudioClipping();
                return null;
            });

            // Mirror of disableAudioSignalLevel with the flag set to true.
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/enableAudioSignalLevel", args =>
            {
                if (mediaSignal.onEnableAudioSignalLevel != null)
                {
                    mediaSignal.onEnableAudioSignalLevel();
                    return null;
                }

                mediaSignal.isAudioSignalLevelEnabled = true;
                Device.UpdateEntity(mediaSignal);

                return null;
            });

            // One scope object bound to the feature instance read now serves as the body of both
            // enable commands below.
            var signal = new MediaSignalUpdateScope { Feature = mediaSignal };
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/enableIsAudioActive", signal.EnableIsAudioActive);
            CommandFunc<SOLNOTECMediaSignal>(mediaSignal, "mediaSignal/enableIsAudioClipping", signal.EnableIsAudioClipping);

            #endregion

            #region OccupancySensorConfiguration

            // The handler is captured at registration; a null handler makes the command return
            // Failure.
            CommandAction<SOLNOTECOccupancySensorConfiguration>(occupancySensorConfiguration,
                "occupancySensorConfiguration/clearOccupancy",
                occupancySensorConfiguration?.onClearOccupancy);

            #endregion

            #region PlatformPairing

            // pairDevice maps to onEnablePairing and unpairDevice to onDisablePairing; either
            // fails without its handler.
            CommandFunc<SOLNOTECPlatformPairing>(platformPairing, "platformPairing/pairDevice", args =>
            {
                if (platformPairing.onEnablePairing == null)
                    return DriverEntityCommandResult.Failure;

                platformPairing.onEnablePairing();
                return null;
            });

            CommandFunc<SOLNOTECPlatformPairing>(platformPairing, "platformPairing/unpairDevice", args =>
            {
                if (platformPairing.onDisablePairing == null)
                    return DriverEntityCommandResult.Failure;

                platformPairing.onDisablePairing();
                return null;
            });

            #endregion

            #region RebootController

            // Reboot has no fallback state, so without a handler the command returns Failure.
            CommandFunc<SOLNOTECRebootController>(rebootController, "rebootController/reboot", args =>
            {
                if (rebootController.onReboot == null)
                    return DriverEntityCommandResult.Failure;

                rebootController.onReboot();
                return null;
            });

            #endregion

            #region SecuritySystem

            // All four arming commands go through CommandAction, so each runs its handler with a
            // SOLNOTECAction or fails if that handler was null at registration.
            CommandAction<SOLNOTECSecuritySystem>(securitySystem, "securitySystem/disarm", securitySystem?.onDisarm);
            CommandAction<SOLNOTECSecuritySystem>(securitySystem, "securitySystem/nightArm", securitySystem?.onNightArm);
            CommandAction<SOLNOTECSecuritySystem>(securitySystem, "securitySystem/snooze", securitySystem?.onSnooze);
            CommandAction<SOLNOTECSecuritySystem>(securitySystem, "securitySystem/stayArm", securitySystem?.onStayArm);

            #endregion

            // Audio
            #region AudioLevel

            CommandFunc<SOLNOTECAudioLevel>(audioLevel, "audioLevel/mute", args =>
            {
                // Handler or fallback: without onMute, isMuted is set to true and the level is
                // pushed.
                if (audioLevel.onMute != null)
                {
                    audioLevel.onMute();
                    return null;
                }

                audioLevel.isMuted = true;
                Device.UpdateEntity(audioLevel);

                return null;
            });

            // Resetting to the default needs the handler; there is no local default value to fall
            // back on.
            CommandFunc<SOLNOTECAudioLevel>(audioLevel, "audioLevel/setToDefault", args =>
            {
                if (audioLevel.onSetToDefault == null)
                    return DriverEntityCommandResult.Failure;

                audioLevel.onSetToDefault();
                return null;
            });

            // The fallback flips the current flag: isMuted true becomes false and false becomes
            // true, then the level is pushed.
            CommandFunc<SOLNOTECAudioLevel>(audioLevel, "audioLevel/toggleMute", args =>
            {
                if (audioLevel.onToggleMute != null)
                {
                    audioLevel.onToggleMute();
                    return null;
                }

                audioLevel.isMuted = !audioLevel.isMuted;
                Device.UpdateEntity(audioLevel);

                return null;
            });

            // Mirror of mute with isMuted set to false.
            CommandFunc<SOLNOTECAudioLevel>(audioLevel, "audioLevel/unmute", args =>
            {
                if (audioLevel.onUnmute != null)
                {
                    audioLevel.onUnmute();
                    return null;
                }

                audioLevel.isMuted = false;
                Device.UpdateEntity(audioLevel);

                return null;
            });

            #endregion

            #region AudioLevelConfiguration

            // Each of the three resets to default fails without its own handler and changes no
            // local state.
            CommandFunc<SOLNOTECAudioLevelConfiguration>(audioLevelConfiguration, "audioLevelConfiguration/setMaximumToDefault", args =>
            {
                if (audioLevelConfiguration.onSetMaximumToDefault == null)
                    return DriverEntityCommandResult.Failure;

                audioLevelConfiguration.onSetMaximumToDefault();
                return null;
            });

            CommandFunc<SOLNOTECAudioLevelConfiguration>(audioLevelConfiguration, "audioLevelConfiguration/setMinimumToDefault", args =>
            {
                if (audioLevelConfiguration.onSetMinimumToDefault == null)
                    return DriverEntityCommandResult.Failure;

                audioLevelConfiguration.onSetMinimumToDefault();
                return null;
            });

            CommandFunc<SOLNOTECAudioLevelConfiguration>(audioLevelConfiguration, "audioLevelConfiguration/setStartupToDefault", args =>
            {
                if (audioLevelConfiguration.onSetStartupToDefault == null)
                    return DriverEntityCommandResult.Failure;

                audioLevelConfiguration.onSetStartupToDefault();
                return null;
            });

            #endregion

            #region AudioStereoBalance

            // The stereo balance commands only forward to handlers; each returns Failure when its
            // handler is null at run time.
            CommandFunc<SOLNOTECAudioStereoBalance>(audioStereoBalance, "audioStereoBalance/monoOff", args =>
            {
                if (audioStereoBalance.onMonoOff == null)
                    return DriverEntityCommandResult.Failure;

                audioStereoBalance.onMonoOff();
                return null;
            });

            CommandFunc<SOLNOTECAudioStereoBalance>(audioStereoBalance, "audioStereoBalance/monoOn", args =>
            {
                if (audioStereoBalance.onMonoOn == null)
                    return DriverEntityCommandResult.Failure;

                audioStereoBalance.onMonoOn();
                return null;
            });

            CommandFunc<SOLNOTECAudioStereoBalance>(audioStereoBalance, "audioStereoBalance/setBalanceToCenter", args =>
            {
                if (audioStereoBalance.onSetBalanceToCenter == null)
                    return DriverEntityCommandResult.Failure;

                audioStereoBalance.onSetBalanceToCenter();
                return null;
            });

            CommandFunc<SOLNOTECAudioStereoBalance>(audioStereoBalance, "audioStereoBalance/toggleMono", args =>
            {
                if (audioStereoBalance.onToggleMono == null)
                    return DriverEntityCommandResult.Failure;

                audioStereoBalance.onToggleMono();
                return null;
            });
            #endregion


            // Video

            #region CameraPrivacy

            CommandFunc<SOLNOTECCameraPrivacy>(cameraPrivacy, "cameraPrivacy/disable", args =>
            {
                // Handler or fallback on isEnabled, as for the other switchable features.
                if (cameraPrivacy.onDisable != null)
                {
                    cameraPrivacy.onDisable();
                    return null;
                }

                cameraPrivacy.isEnabled = false;
                Device.UpdateEntity(cameraPrivacy);

                return null;
            });

            // The auto-mode switches use their own flag, isAutoModeEnabled, independent of
            // isEnabled.
            CommandFunc<SOLNOTECCameraPrivacy>(cameraPrivacy, "cameraPrivacy/disableAutoMode", args =>
            {
                if (cameraPrivacy.onDisableAutoMode != null)
                {
                    cameraPrivacy.onDisableAutoMode();
                    return null;
                }

                cameraPrivacy.isAutoModeEnabled = false;
                Device.UpdateEntity(cameraPrivacy);

                return null;
            });

            // Mirror of disable with isEnabled set to true.
            CommandFunc<SOLNOTECCameraPrivacy>(cameraPrivacy, "cameraPrivacy/enable", args =>
            {
                if (cameraPrivacy.onEnable != null)
                {
                    cameraPrivacy.onEnable();
                    return null;
                }

                cameraPrivacy.isEnabled = true;
                Device.UpdateEntity(cameraPrivacy);

                return null;
            });

            // Mirror of disableAutoMode with the flag set to true.
            CommandFunc<SOLNOTECCameraPrivacy>(cameraPrivacy, "cameraPrivacy/enableAutoMode", args =>
            {
                if (cameraPrivacy.onEnableAutoMode != null)
                {
                    cameraPrivacy.onEnableAutoMode();
                    return null;
                }

                cameraPrivacy.isAutoModeEnabled = true;
                Device.UpdateEntity(cameraPrivacy);

                return null;
            });

            #endregion


            // Shade

            #region ShadeLimitJog

            CommandFunc<SOLNOTECShadeLimitJog>(shadeLimitJog, "shadeLimitJog/close", args =>
            {
                // The jog commands only forward to handlers and fail when the handler is null.
                if (shadeLimitJog.onClose == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitJog.onClose();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitJog>(shadeLimitJog, "shadeLimitJog/open", args =>
            {
                if (shadeLimitJog.onOpen == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitJog.onOpen();
                return null;
            });

            // shadeLimitSettings commands sit with the jog commands but use their own feature, so
            // AddCommand skips them if shadeLimitSettings alone is null.
            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/clearCloseLimit", args =>
            {
                if (shadeLimitSettings.onClearCloseLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onClearCloseLimit();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/clearOpenLimit", args =>
            {
                if (shadeLimitSettings.onClearOpenLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onClearOpenLimit();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/closeIgnoringLimit", args =>
            {
                if (shadeLimitSettings.onCloseIgnoringLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onCloseIgnoringLimit();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/openIgnoringLimit", args =>
            {
                if (shadeLimitSettings.onOpenIgnoringLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onOpenIgnoringLimit();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/setCloseLimit", args =>
            {
                if (shadeLimitSettings.onSetCloseLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onSetCloseLimit();
                return null;
            });

            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/setOpenLimit", args =>
            {
                if (shadeLimitSettings.onSetOpenLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onSetOpenLimit();
                return null;
            });

            // The stop command name maps to the onStopLimit handler.
            CommandFunc<SOLNOTECShadeLimitSettings>(shadeLimitSettings, "shadeLimitSettings/stop", args =>
            {
                if (shadeLimitSettings.onStopLimit == null)
                    return DriverEntityCommandResult.Failure;

                shadeLimitSettings.onStopLimit();
                return null;
            });

            #endregion
        }

        /// <summary>
        /// Wraps a feature handler as a command body. The handler delegate is fixed at the call
        /// site. At run time a null handler returns Failure; otherwise the handler gets a
        /// SOLNOTECAction built from the command name and arguments. Returns null when AddCommand
        /// skips the feature.
        /// </summary>
        private DriverCommandFunc<INotifyPropertyChanged> CommandAction<T>(T instance, string command,
            Action<SOLNOTECAction> body) where T : INotifyPropertyChanged =>
            Device.AddCommand<T>(instance, command, args => { if (body == null) return DriverEntityCommandResult.Failure; body(new SOLNOTECAction(command, args)); return null; });

        /// <summary>
        /// Passes the body through unchanged; the body decides its own result, including Failure or
        /// null.
        /// </summary>
        private DriverCommandFunc<INotifyPropertyChanged> CommandFunc<T>(T instance, string command,
            Func<IDictionary<string, DriverEntityValue>, object> body) where T : INotifyPropertyChanged =>
            Device.AddCommand<T>(instance, command, body);

        /// <summary>
        /// Returns the last dot-separated part of the runtime type's full name, e.g. "A.B.Light"
        /// gives "Light"; a name with no dot is returned whole.
        /// </summary>
        private string GetEntityType(CPLLCSDKDeviceChild item)
        {
            var parts = item.GetType().ToString().Split('.');
            return parts[parts.Length - 1];
        }


        /// <summary>
        /// Builds report lines comparing the given capability names with the entity model. Names
        /// with no container in DriverEntityModel get one message, and known capability names
        /// absent from the list get another. The result is empty when both sides match.
        /// </summary>
        private IEnumerable<string> GetMissingCapabilities(List<string> capabilities)
        {
            var missing = new List<string>();
            foreach (var capability in capabilities)
            {
                // Checks keys in this device's model, which only holds features that got at least
                // one command through AddCommand.
                if (!Device.DriverEntityModel.ContainsKey(capability))
                {
                    missing.Add($"{capability} exists in the ItemList.");
                }
            }

            // Except works as a set difference, so each unused capability is reported once even if
            // the known list repeats it.
            missing.AddRange(EntityModel.DriverEntityModel.DriverEntityModelCapabilities.Except(capabilities)
                .Select(missingCapability => $"{missingCapability} exists but not being used by the driver."));
            return missing;
        }
        
        /// <summary>
        /// Children are saved first, while childPool and the containers still exist. Then each
        /// container is disposed and the model is dropped.
        /// </summary>
        private void disposeEntityModel()
        {
            SaveDeviceChildEntities(Device);

            foreach (var container in Device.DriverEntityModel.GetEntities<DriverEntityModelContainer>())
                container.Dispose();
            // After this, DriverEntityModel is null, so AddCommand on a present feature and
            // GetMissingCapabilities would throw until a new model is assigned.
            Device.DriverEntityModel = null;
        }

        #endregion

        #region The device of the command table

        // The commands are registered on this handler's own device: its owner's host entity and its backing device.
        private CPLLCSDKCapabilities Device
        {
            // Returns the handler itself, so Device.AddCommand, Device.UpdateEntity and
            // Device.DriverEntityModel all reach members of this class.
            get { return this; }
        }

        // The entity model of the device: a container of commands per feature.
        private DriverEntityModel DriverEntityModel { get; set; } = new DriverEntityModel();

        // The devices by id: the backing device and its children.
        private IEnumerable<KeyValuePair<string, SOLNOTECBaseDevice>> DeviceMap
        {
            // Built anew on each access and not cached: the backing device comes first, then each
            // pooled child's device, keyed by its ID. It is a sequence rather than a dictionary,
            // so duplicate IDs are not rejected.
            get
            {
                return new[] { baseDevice }.Concat(childPool.Values.Select(c => c.Child))
                    .Select(d => new KeyValuePair<string, SOLNOTECBaseDevice>(d.ID, d));
            }
        }

        // The features of the backing device the commands act on; a feature the device lacks is null.
        private SOLNOTECAuxiliaryDevice auxiliaryDevice { get { return baseDevice.Capabilities.auxiliaryDevice; } }
        /// <summary>
        /// Like the other feature properties, this reads baseDevice.Capabilities on every access,
        /// so it follows whatever that object holds at the time.
        /// </summary>
        private SOLNOTECBackgroundMusic backgroundMusic { get { return baseDevice.Capabilities.backgroundMusic; } }
        private SOLNOTECCameraExposure cameraExposure { get { return baseDevice.Capabilities.cameraExposure; } }
        private SOLNOTECDeviceName deviceName { get { return baseDevice.Capabilities.deviceName; } }
        private SOLNOTECNetworkPort networkPort { get { return baseDevice.Capabilities.networkPort; } }
        private SOLNOTECDevicePowerSaving devicePowerSaving { get { return baseDevice.Capabilities.devicePowerSaving; } }
        private SOLNOTECIndicatorLight indicatorLight { get { return baseDevice.Capabilities.indicatorLight; } }
        private SOLNOTECMediaChannel mediaChannel { get { return baseDevice.Capabilities.mediaChannel; } }
        private SOLNOTECMediaDevice mediaDevice { get { return baseDevice.Capabilities.mediaDevice; } }
        private SOLNOTECMediaSignal mediaSignal { get { return baseDevice.Capabilities.mediaSignal; } }
        private SOLNOTECOccupancySensorConfiguration occupancySensorConfiguration { get { return baseDevice.Capabilities.occupancySensorConfiguration; } }
        private SOLNOTECPlatformPairing platformPairing { get { return baseDevice.Capabilities.platformPairing; } }
        private SOLNOTECRebootController rebootController { get { return baseDevice.Capabilities.rebootController; } }
        private SOLNOTECSecuritySystem securitySystem { get { return baseDevice.Capabilities.securitySystem; } }
        private SOLNOTECAudioLevel audioLevel { get { return baseDevice.Capabilities.audioLevel; } }
        private SOLNOTECAudioLevelConfiguration audioLevelConfiguration { get { return baseDevice.Capabilities.audioLevelConfiguration; } }
        private SOLNOTECAudioStereoBalance audioStereoBalance { get { return baseDevice.Capabilities.audioStereoBalance; } }
        private SOLNOTECCameraPrivacy cameraPrivacy { get { return baseDevice.Capabilities.cameraPrivacy; } }
        private SOLNOTECShadeLimitJog shadeLimitJog { get { return baseDevice.Capabilities.shadeLimitJog; } }
        private SOLNOTECShadeLimitSettings shadeLimitSettings { get { return baseDevice.Capabilities.shadeLimitSettings; } }

        /// <summary>
        /// Registers a command of a feature with the host, the way allocateAction does, and keeps it in the
        /// feature's container of the entity model. A feature the device lacks registers nothing.
        /// </summary>
        private DriverCommandFunc<INotifyPropertyChanged> AddCommand<T>(T instance, string command,
            Func<IDictionary<string, DriverEntityValue>, object> func) where T : INotifyPropertyChanged
        {
            // Returning null lets callers register commands for every feature without checking
            // which ones exist; CommandAction and CommandFunc then return null too.
            if (instance == null)
                return null;

            // The handle keeps the command name and body; its Execute is what the host calls.
            var handle = new DriverCommandFunc<INotifyPropertyChanged>(command, func);
            // The host is given the handle's Execute rather than the raw body, so the result goes
            // back through DriverCommandFunc.
            allocateAction(command, null, handle.Execute);
            // The container key is the text before the first '/', e.g. "audioLevel/mute" is filed
            // under "audioLevel". The owner's entity is hard-cast to BaseDriverEntity, which
            // throws if it is of another type.
            DriverEntityModel.AddCommand((BaseDriverEntity)capabilityOwner.Entity, command.Split('/')[0], command);
            return handle;
        }

        // A feature's update step, behind the licence gate like Update: it pushes the feature's state.
        private void UpdateEntity(SOLNOTECCameraExposure feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECDeviceName feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECNetworkPort feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECIndicatorLight feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECMediaSignal feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECAudioLevel feature) { if (isEnabled()) HandleResponseCapability(feature); }
        private void UpdateEntity(SOLNOTECCameraPrivacy feature) { if (isEnabled()) HandleResponseCapability(feature); }

        /// <summary>
        /// Saves the child entities of the device before they are removed: each pushes its last state to the host
        /// (behind its own licence gate).
        /// </summary>
        private void SaveDeviceChildEntities(CPLLCSDKCapabilities device)
        {
            // ToList takes a snapshot, so changes to childPool made during a child's Update cannot
            // break the loop.
            foreach (CPLLCSDKDeviceChild child in device.childPool.Values.ToList())
            {
                // Logs each save, when a console callback is set, as the tag and handler name,
                // then ": save", the child's short type name from GetEntityType and its
                // ControllerId.
                onConsole?.Invoke(SOLNOTECEntityConvert.Tag + Name + ": save " + GetEntityType(child) + " " + child.ControllerId);
                // Each child pushes its own state; whether anything is sent depends on that
                // child's Update.
                child.Update();
            }
        }

        #endregion
    }
}

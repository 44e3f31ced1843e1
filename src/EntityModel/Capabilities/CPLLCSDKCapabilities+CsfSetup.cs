/*
 * Builds capability objects for the driver and connects each one to named commands, boolean state
 * values or extension data, which are collected in Csfs and Capabilities. A Setup method creates a
 * capability and registers lambdas that capture that instance. It then adds the instance to
 * Capabilities and returns it, so the caller can assign the instance's callback fields afterwards.
 * Every command delegate is built by ProcessCapabilityCommandWithParse, which logs the call,
 * returns Failure while IsValid() is false, and otherwise runs the command's handler. Handlers
 * either forward to a callback on the capability, or update a boolean field and call SetDirty when
 * an on/off callback is missing. SetupDeviceChild is the only method that reuses an earlier
 * result, matched by controller id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass.EntityModel.AV;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities
    {
        /// <summary>
        /// Registers an off command and an on command for one speaker-protection capability.
        /// Calling this method again creates a second instance and adds a second pair of commands
        /// under the same names.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECSpeakerProtection SetupSpeakerProtection()
        {
            // The lambdas below capture this local, so each registered command reads and writes
            // this instance only, never one made by a later call.
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECSpeakerProtection();

            // This is the on/off pattern used across the file. If a callback is assigned, the
            // command hands control to it and leaves isOn untouched. If no callback is assigned,
            // the command sets isOn itself so the state still follows the request.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347780), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347780), null, (p) =>
            {
                // onOff is read when the command runs, not when it is registered. A callback
                // assigned after this method returns is still used.
                if (capability.onOff != null)
                {
                    capability.onOff.Invoke();
                }
                else
                {
                    // Fallback path. The field is changed locally, and SetDirty receives the
                    // capability so the new value is flagged. Without SetDirty, isOn would change
                    // but the change would not be passed on.
                    capability.isOn = false;
                    SetDirty(capability);
                }
                // The handler returns null on both paths. The wrapper passes that null back as the
                // command result, unlike the Failure that the action-style commands return when
                // their callback is missing.
                return null;
            })));

            // This mirrors the off command. With no onOn callback, isOn becomes true and the
            // capability is passed to SetDirty.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347782), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347782), null, (p) =>
            {
                if (capability.onOn != null)
                {
                    capability.onOn.Invoke();
                }
                else
                {
                    capability.isOn = true;
                    SetDirty(capability);
                }
                return null;
            })));

            // The capability is added only after its commands are in Csfs, so the whole set is
            // registered by the time the caller gets the instance.
            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands or states. The capability is only added to Capabilities and
        /// returned for the caller to fill in.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceConfiguration SetupDeviceConfiguration()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceConfiguration();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Adds disable and enable commands for auto update. When the matching callback is missing,
        /// they fall back to setting isAutoUpdateEnabled locally.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECSoftwareUpdate SetupSoftwareUpdate()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECSoftwareUpdate();

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347870), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347870), null, (p) =>
            {
                if (capability.onDisableAutoUpdate != null)
                {
                    capability.onDisableAutoUpdate.Invoke();
                }
                else
                {
                    // Only reached when onDisableAutoUpdate is null. An assigned callback must
                    // update isAutoUpdateEnabled itself if the field should change.
                    capability.isAutoUpdateEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347871), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347871), null, (p) =>
            {
                if (capability.onEnableAutoUpdate != null)
                {
                    capability.onEnableAutoUpdate.Invoke();
                }
                else
                {
                    // This is the enable counterpart. For example, with both callbacks unset,
                    // enable then disable leaves isAutoUpdateEnabled false, with a SetDirty call
                    // after each step.
                    capability.isAutoUpdateEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Creates start and stop identification commands. Both delegates are stored on the
        /// capability as well as in Csfs, so the same checked delegate can be called through
        /// capability.startIdentifying or capability.stopIdentifying.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceIdentification SetupDeviceIdentification()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceIdentification();

            // This follows the action pattern. Unlike the on/off commands, there is no local state
            // to fall back on, so a missing callback gives Failure.
            capability.startIdentifying = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347897), null, (p) =>
                        {
                            if (capability.onStartIdentifying == null)
                            {
                                // Failure is also what the wrapper returns when IsValid() is
                                // false, so a caller cannot tell these two cases apart from the
                                // result alone.
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onStartIdentifying.Invoke();
                            return null;
                        });
            // The stored delegate is registered as is, so running it through Csfs or through the
            // capability performs the same validity check and callback lookup.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347895), capability.startIdentifying));

            // The same rules apply to stopping. A null onStopIdentifying gives Failure, and an
            // assigned one is invoked, after which null is returned.
            capability.stopIdentifying = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347898), null, (p) =>
                        {
                            if (capability.onStopIdentifying == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onStopIdentifying.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347896), capability.stopIdentifying));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// A capability with no commands or states of its own. It is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioMixer SetupAudioMixer()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioMixer();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Combines a dynamic boolean state, an auto-adjust disable/enable pair and a trigger
        /// action for one image-focus capability.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECImageFocus SetupImageFocus()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECImageFocus();

            // The getter is a Func that reads capability.isAutoAdjustEnabled each time it is
            // called, so the state reflects the field's current value rather than a copy taken at
            // setup.
            var isAutoAdjustEnabledState = new DriverCsfStateValue<bool>(EncodedStrings.Get(397347954), (Func<bool>)(() => capability.isAutoAdjustEnabled));
            ((DriverCsfState<bool>)isAutoAdjustEnabledState.State).IsDynamic = true;
            Csfs.Add(isAutoAdjustEnabledState);

            // With no onDisableAutoAdjust callback, the command clears isAutoAdjustEnabled itself.
            // The state registered above then reads false, and the capability has been passed to
            // SetDirty.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347953), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347953), null, (p) =>
            {
                if (capability.onDisableAutoAdjust != null)
                {
                    capability.onDisableAutoAdjust.Invoke();
                }
                else
                {
                    capability.isAutoAdjustEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            // With no onEnableAutoAdjust callback, the command sets isAutoAdjustEnabled to true.
            // An assigned callback is expected to change the field itself if the state should
            // follow.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347955), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347955), null, (p) =>
            {
                if (capability.onEnableAutoAdjust != null)
                {
                    capability.onEnableAutoAdjust.Invoke();
                }
                else
                {
                    capability.isAutoAdjustEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            // Unlike the auto-adjust pair, the trigger has no field to fall back on, so it fails
            // when onTrigger is unassigned. The delegate is kept on capability.trigger.
            capability.trigger = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347956), null, (p) =>
                        {
                            if (capability.onTrigger == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onTrigger.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347957), capability.trigger));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers three action commands: off, on and toggle. The delegates are kept only in
        /// local variables and in Csfs, not on the capability.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioDrc SetupAudioDrc()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioDrc();


            // No field is updated on any path. Without onDrcOff, the command reports Failure
            // instead of changing state.
            var drcOff = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347962), null, (p) =>
                        {
                            if (capability.onDrcOff == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onDrcOff.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347960), drcOff));

            var drcOn = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347963), null, (p) =>
                        {
                            if (capability.onDrcOn == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onDrcOn.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347961), drcOn));

            // The toggle has no local state to flip, so it depends on onToggleDrc entirely and
            // reports Failure when that callback is null.
            var toggleDrc = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397347964), null, (p) =>
                        {
                            if (capability.onToggleDrc == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onToggleDrc.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347959), toggleDrc));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers nothing beyond the capability itself.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECPowerFaults SetupPowerFaults()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECPowerFaults();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers seven action commands: freeze, hide, snapshot, both toggles, unfreeze and
        /// unhide. Each one succeeds only when its own callback is assigned, and none of them
        /// changes a field on the capability.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECVideoContent SetupVideoContent()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECVideoContent();

            // Every handler in this method has the same shape. It checks its callback, returns
            // Failure if the callback is null, and otherwise invokes it and returns null.
            var freeze = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348006), null, (p) =>
                        {
                            if (capability.onFreeze == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onFreeze.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347998), freeze));

            var hide = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348008), null, (p) =>
                        {
                            if (capability.onHide == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onHide.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348001), hide));

            var takeSnapshot = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348012), null, (p) =>
                        {
                            if (capability.onTakeSnapshot == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onTakeSnapshot.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348004), takeSnapshot));

            // The toggle commands are separate delegates with their own callbacks. They do not
            // call onFreeze or onUnfreeze, so the callback decides what toggling means.
            var toggleFreeze = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348007), null, (p) =>
                        {
                            if (capability.onToggleFreeze == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onToggleFreeze.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397347999), toggleFreeze));

            var toggleHide = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348009), null, (p) =>
                        {
                            if (capability.onToggleHide == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onToggleHide.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348002), toggleHide));

            var unfreeze = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348010), null, (p) =>
                        {
                            if (capability.onUnfreeze == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onUnfreeze.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348000), unfreeze));

            var unhide = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348011), null, (p) =>
                        {
                            if (capability.onUnhide == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onUnhide.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348003), unhide));

            // The capability is added after all seven commands have been registered.
            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration SetupLightDimmerConfiguration()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECConsumable SetupConsumable()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECConsumable();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer SetupSecuritySystemAreaContainer()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECReporting SetupReporting()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECReporting();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers tilt down and tilt up as action commands. Each fails unless its callback
        /// (onTiltDown or onTiltUp) is assigned.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitJog SetupShadeTiltLimitJog()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeTiltLimitJog();

            var tiltDown = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348108), null, (p) =>
                        {
                            if (capability.onTiltDown == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onTiltDown.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348106), tiltDown));

            var tiltUp = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348109), null, (p) =>
                        {
                            if (capability.onTiltUp == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onTiltUp.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348107), tiltUp));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Uses the on/off pattern with isEnabled as the fallback field. With no onDisable or
        /// onEnable callback, the commands set isEnabled themselves and call SetDirty.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioLimiter SetupAudioLimiter()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioLimiter();

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348128), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348128), null, (p) =>
            {
                if (capability.onDisable != null)
                {
                    capability.onDisable.Invoke();
                }
                else
                {
                    // The field is only written on the fallback path. When onDisable is set,
                    // isEnabled stays as it was until the callback changes it.
                    capability.isEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348129), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348129), null, (p) =>
            {
                if (capability.onEnable != null)
                {
                    capability.onEnable.Invoke();
                }
                else
                {
                    capability.isEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Follows the same enable/disable shape as the audio limiter, applied to a camera-tracking
        /// capability and its own isEnabled field.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECCameraTrackingFraming SetupCameraTrackingFraming()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECCameraTrackingFraming();

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348151), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348151), null, (p) =>
            {
                if (capability.onDisable != null)
                {
                    capability.onDisable.Invoke();
                }
                else
                {
                    // This fallback mirrors the one in SetupAudioLimiter. Only this capability's
                    // isEnabled is cleared and passed to SetDirty.
                    capability.isEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348152), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348152), null, (p) =>
            {
                if (capability.onEnable != null)
                {
                    capability.onEnable.Invoke();
                }
                else
                {
                    capability.isEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Returns one device-child capability per controller id. A repeated id gets the instance
        /// registered the first time instead of a new one.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceChild SetupDeviceChild(string controllerId)
        {
            // Both null and empty ids throw ArgumentNullException, so an empty string reports the
            // same exception type as null.
            if (controllerId == null || controllerId == string.Empty)
            {
                throw new ArgumentNullException("controllerId");
            }
            // A linear search of _child using exact, case-sensitive string equality. For example,
            // ids that differ only in letter case create two separate children.
            var d = _child.FirstOrDefault(p => p.ControllerId == controllerId);
            if (d != null)
            {
                // On a duplicate, nothing is added to Capabilities or _child again. Repeated calls
                // therefore leave the registration count unchanged.
                return d.DeviceChild;
            }

            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceChild();

            // The child is added to Capabilities first and then recorded in _child with an
            // SDKDriverEntityMapper built from the capability and the id. The lookup above relies
            // on this record to find it again.
            Capabilities.Add(capability);
            _child.Add(new SOLNOTECDeviceChildRegistration(new SDKDriverEntityMapper(capability, controllerId), capability));
            return capability;
        }
        /// <summary>
        /// Mixes a clear action stored on the capability with an enable/disable pair that falls
        /// back to isEnabled.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECPingDeviceMonitoring SetupPingDeviceMonitoring()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECPingDeviceMonitoring();

            // Clearing has no local fallback. It returns Failure without onClearPingTargets, and
            // the delegate is also kept on capability.clearPingTargets.
            capability.clearPingTargets = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348203), null, (p) =>
                        {
                            if (capability.onClearPingTargets == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onClearPingTargets.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348200), capability.clearPingTargets));

            // The disable and enable commands below use the on/off pattern. They are not stored on
            // the capability, unlike clearPingTargets.
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348201), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348201), null, (p) =>
            {
                if (capability.onDisable != null)
                {
                    capability.onDisable.Invoke();
                }
                else
                {
                    capability.isEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348202), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348202), null, (p) =>
            {
                if (capability.onEnable != null)
                {
                    capability.onEnable.Invoke();
                }
                else
                {
                    capability.isEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Exposes two dynamic boolean states and no commands. Values reach the states only through
        /// changes to capability.isDisabled and capability.isActive.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECMediaMenuButton SetupMediaMenuButton()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECMediaMenuButton();

            // The Func reads isDisabled each time it is invoked. The same cast and IsDynamic step
            // as for the other states follows.
            var isDisabledState = new DriverCsfStateValue<bool>(EncodedStrings.Get(397348215), (Func<bool>)(() => capability.isDisabled));
            ((DriverCsfState<bool>)isDisabledState.State).IsDynamic = true;
            Csfs.Add(isDisabledState);

            // isActive is registered the same way, with its own name and getter.
            var isActiveState = new DriverCsfStateValue<bool>(EncodedStrings.Get(397348214), (Func<bool>)(() => capability.isActive));
            ((DriverCsfState<bool>)isActiveState.State).IsDynamic = true;
            Csfs.Add(isActiveState);

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream SetupMediaStream()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECSchedulingService SetupSchedulingService()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECSchedulingService();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Builds eight action commands for tone control. Six delegates are stored in the
        /// capability's onTurn.../onSet...Level fields, while the capability's onControlOff,
        /// onLoudnessOn and similar fields hold the callbacks those delegates run. The two toggles
        /// stay local.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioTone SetupAudioTone()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioTone();

            // The delegate goes into onTurnOffControl, but the handler checks and invokes
            // onControlOff. Assigning a callback to onTurnOffControl would replace this delegate
            // rather than supply the callback.
            capability.onTurnOffControl = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348239), null, (p) =>
                        {
                            if (capability.onControlOff == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onControlOff.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348237), capability.onTurnOffControl));

            capability.onTurnOnControl = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348240), null, (p) =>
                        {
                            if (capability.onControlOn == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onControlOn.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348238), capability.onTurnOnControl));

            capability.onTurnOffLoudness = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348241), null, (p) =>
                        {
                            if (capability.onLoudnessOff == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onLoudnessOff.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348235), capability.onTurnOffLoudness));

            capability.onTurnOnLoudness = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348242), null, (p) =>
                        {
                            if (capability.onLoudnessOn == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onLoudnessOn.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348236), capability.onTurnOnLoudness));

            // Resetting bass has no local value to fall back on. It fails unless
            // onSetBassToDefault is set.
            capability.onSetBassToDefaultLevel = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348243), null, (p) =>
                        {
                            if (capability.onSetBassToDefault == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onSetBassToDefault.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348233), capability.onSetBassToDefaultLevel));

            capability.onSetTrebleToDefaultLevel = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348244), null, (p) =>
                        {
                            if (capability.onSetTrebleToDefault == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onSetTrebleToDefault.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348234), capability.onSetTrebleToDefaultLevel));

            // For both toggles, the wrapper and the Csfs entry get the same EncodedStrings id, and
            // the delegate is not stored on the capability.
            var toggleControl = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348245), null, (p) =>
                        {
                            if (capability.onToggleControl == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onToggleControl.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348245), toggleControl));

            var toggleLoudness = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348246), null, (p) =>
                        {
                            if (capability.onToggleLoudness == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onToggleLoudness.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348246), toggleLoudness));

            // The capability is added after all eight commands have been registered.
            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers one trigger command, stored on capability.trigger, that fails while onTrigger
        /// is null.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment SetupShadeLimitAutomaticAdjustment()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment();

            capability.trigger = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348256), null, (p) =>
                        {
                            if (capability.onTrigger == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onTrigger.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348257), capability.trigger));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers the auto-adjust disable/enable pair for camera brightness. Unlike
        /// SetupImageFocus, it registers no state for isAutoAdjustEnabled.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECCameraBrightness SetupCameraBrightness()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECCameraBrightness();

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348272), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348272), null, (p) =>
            {
                if (capability.onDisableAutoAdjust != null)
                {
                    capability.onDisableAutoAdjust.Invoke();
                }
                else
                {
                    // This fallback is taken only without onDisableAutoAdjust. It clears the field
                    // and passes the capability to SetDirty.
                    capability.isAutoAdjustEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348273), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348273), null, (p) =>
            {
                if (capability.onEnableAutoAdjust != null)
                {
                    capability.onEnableAutoAdjust.Invoke();
                }
                else
                {
                    capability.isAutoAdjustEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Wraps a handler in the delegate shape every command here uses. The returned delegate
        /// logs the call, stops at the validity check, and then returns whatever the handler
        /// returns.
        /// </summary>
        private CommandDelegate ProcessCapabilityCommandWithParse(string name, KeyValuePair<string, DriverCsfCommandParam>? param, Func<IDictionary<string, DriverEntityValue>, object> d)
        {
            // s is only formatted into the log line. g is the value dictionary handed to the
            // handler.
            return (s, g) => {
                // The null-conditional call skips the whole invocation when onConsole is null. In
                // that case string.Format, LicenseState() and CapabilityState() are not evaluated
                // at all.
                onConsole?.Invoke(string.Format(EncodedStrings.Get(397347764), EncodedStrings.Get(397347414), Name, s, LicenseState().isLicensed, CapabilityState().isAvailable));
                // The log line is written before this check, so rejected calls are still logged.
                // When IsValid() is false, the handler never runs and no callback or field is
                // touched.
                if (!IsValid())
                {
                    return DriverEntityCommandResult.Failure;
                }
                // The handler's result is returned unchanged. For example, an action handler whose
                // callback is missing yields Failure, and one that invoked its callback yields
                // null.
                return d(g);
            };
        }
        /// <summary>
        /// Uses the on/off pattern with isLoadMonitoringEnabled as the fallback field for load
        /// monitoring.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioOutputMonitoring SetupAudioOutputMonitoring()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioOutputMonitoring();


            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348297), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348297), null, (p) =>
            {
                if (capability.onDisableLoadMonitoring != null)
                {
                    capability.onDisableLoadMonitoring.Invoke();
                }
                else
                {
                    // Reached only without onDisableLoadMonitoring. The field is cleared and the
                    // capability is passed to SetDirty.
                    capability.isLoadMonitoringEnabled = false;
                    SetDirty(capability);
                }
                return null;
            })));

            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348298), ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348298), null, (p) =>
            {
                if (capability.onEnableLoadMonitoring != null)
                {
                    capability.onEnableLoadMonitoring.Invoke();
                }
                else
                {
                    capability.isLoadMonitoringEnabled = true;
                    SetDirty(capability);
                }
                return null;
            })));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Exposes the zoom level as ushort extension data. Two entries are added to Capabilities:
        /// the data object first, then the capability.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECImageZoom SetupImageZoom()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECImageZoom();

            var levelData = new DriverExtensionData<ushort>(EncodedStrings.Get(397348315));
            // The getter casts capability.level to ushort each time it is read.
            levelData.GetStateValue = () => { return (ushort) capability.level; };
            // Writes go straight into capability.level, followed by SetDirty. The next read
            // through the getter then returns the written value.
            levelData.SetStateValue = (d) => { capability.level = d; SetDirty(capability); };
            // Constraints are rebuilt on every request from levelMin and levelMax. For example,
            // levelMin 0 and levelMax 10 give DriverConstraints(0, 10, 1, 1), and later edits to
            // the bounds show up on the next request.
            levelData.GetConstraints = () => { return new DriverConstraints(capability.levelMin, capability.levelMax, 1, 1); };
            Capabilities.Add(levelData);


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioEqualizer SetupAudioEqualizer()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECAudioEqualizer();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECPlatformEthernetController SetupPlatformEthernetController()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECPlatformEthernetController();


            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Pairs a dynamic sessionInProgress state with cancel and end commands. Both commands are
        /// stored on the capability, and both fail while their callbacks are null.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECVoiceControl SetupVoiceControl()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECVoiceControl();

            // The state reads sessionInProgress through a Func. Nothing in this method changes
            // that field, so it changes only when other code sets it.
            var sessionInProgressState = new DriverCsfStateValue<bool>(EncodedStrings.Get(397348334), (Func<bool>)(() => capability.sessionInProgress));
            ((DriverCsfState<bool>)sessionInProgressState.State).IsDynamic = true;
            Csfs.Add(sessionInProgressState);

            // Cancelling does not clear sessionInProgress here. Any change to the state must come
            // from onCancelSession or other code.
            capability.cancelSession = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348335), null, (p) =>
                        {
                            if (capability.onCancelSession == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onCancelSession.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348336), capability.cancelSession));

            // Ending a session follows the same rule, with onEndSession and capability.endSession.
            capability.endSession = ProcessCapabilityCommandWithParse(EncodedStrings.Get(397348337), null, (p) =>
                        {
                            if (capability.onEndSession == null)
                            {
                                return DriverEntityCommandResult.Failure;
                            }
                            capability.onEndSession.Invoke();
                            return null;
                        });
            Csfs.Add(new DriverCsfCommand(EncodedStrings.Get(397348338), capability.endSession));

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Exposes idleTimeoutMinutes as float extension data, then adds the capability itself.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceAutoPowerOff SetupDeviceAutoPowerOff()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.SOLNOTECDeviceAutoPowerOff();

            var idleTimeoutMinutesData = new DriverExtensionData<float>(EncodedStrings.Get(397348348));
            // No cast is needed because the data type and the field are both float.
            idleTimeoutMinutesData.GetStateValue = () => { return capability.idleTimeoutMinutes; };
            // The setter stores the value as given and then calls SetDirty.
            idleTimeoutMinutesData.SetStateValue = (d) => { capability.idleTimeoutMinutes = d; SetDirty(capability); };
            // Bounds come from idleTimeoutMinutesMin and idleTimeoutMinutesMax each time
            // constraints are requested. For example, 5 and 60 produce DriverConstraints(5, 60, 1,
            // 1).
            idleTimeoutMinutesData.GetConstraints = () => { return new DriverConstraints(capability.idleTimeoutMinutesMin, capability.idleTimeoutMinutesMax, 1, 1); };
            Capabilities.Add(idleTimeoutMinutesData);

            Capabilities.Add(capability);

            return capability;
        }
        /// <summary>
        /// Registers no commands. The capability is only added to Capabilities.
        /// </summary>
        public SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECMediaBridging SetupMediaBridging()
        {
            var capability = new SOLNOTEC.BaseClass.EntityModel.AV.SOLNOTECMediaBridging();


            Capabilities.Add(capability);

            return capability;
        }
    }
}

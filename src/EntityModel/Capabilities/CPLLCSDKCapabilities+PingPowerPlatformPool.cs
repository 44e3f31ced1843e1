/*
 * Turns nine device features into entity-model properties and actions, and copies each feature's
 * current state into them: ping monitoring, power bank, power bank container, power faults, Power
 * over Ethernet port, platform Ethernet controller, platform pairing, platform wireless controller
 * and pool. Each feature has two overloads. HandleRequestCapability allocates properties and
 * registers actions, each gated by the feature's has-flags. HandleResponseCapability writes values
 * under the same property names and the same flags, so a name is only written when the matching
 * request handler allocated it. Every action flows through registerAction, which reshapes the
 * host's parameters for a cropper, and then through invokeCallback, which calls the feature's
 * handler or reports Failure when no handler is set.
 */
namespace SOLNOTEC.SDK.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.EntityModel;

    public partial class CPLLCSDKCapabilities : IDisposable
    {
        /// <summary>
        /// Declares the ping-monitoring properties and actions that the feature reports through its
        /// has-flags. The range properties are allocated first, so later value properties can refer
        /// to them by name (for example "pingDelayRange").
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPingDeviceMonitoring baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            // A range is allocated when either the readable value or its setter exists. A feature
            // that offers only setPingDelay still publishes pingDelayRange, so the host knows the
            // limits for the setter.
            if (baseClass.hasPingDelay || baseClass.hasSetPingDelay)
            {
                this.allocateProperty("pingDelayRange", baseClass.pingDelayRange);
            }

            if (baseClass.hasPingInterval || baseClass.hasSetPingInterval)
            {
                this.allocateProperty("pingIntervalRange", baseClass.pingIntervalRange);
            }

            if (baseClass.hasPingRetries || baseClass.hasSetPingRetries)
            {
                this.allocateProperty("pingRetriesRange", baseClass.pingRetriesRange);
            }

            if (baseClass.hasPingTimeout || baseClass.hasSetPingTimeout)
            {
                this.allocateProperty("pingTimeoutRange", baseClass.pingTimeoutRange);
            }

            if (baseClass.hasRebootAttempts || baseClass.hasSetRebootAttempts)
            {
                this.allocateProperty("rebootAttemptsRange", baseClass.rebootAttemptsRange);
            }

            if (baseClass.hasFailedPingAttempts)
            {
                // failedPingAttempts is a counter with no range property of its own; its range is
                // built here by createRange(0, null) and not taken from the feature. The five
                // nulls are the positional arguments that are left unset.
                this.allocateProperty<long>("failedPingAttempts", null, null, null, null, null, createRange(0, null));
            }

            if (baseClass.hasIsEnabled)
            {
                this.allocateProperty<bool>("isEnabled");
            }

            if (baseClass.hasNumberOfTargetsSupported)
            {
                this.allocateProperty<long>("numberOfTargetsSupported", null, null, null, null, null, createRange(0, null));
            }

            if (baseClass.hasPingDelay)
            {
                // The second argument names the range property allocated above, and "ms" is passed
                // as the unit label. No unit conversion happens anywhere in these handlers, so the
                // feature's value and the label must already agree.
                this.allocateProperty<long>("pingDelay", "pingDelayRange", null, null, "ms");
            }

            if (baseClass.hasPingInterval)
            {
                this.allocateProperty<long>("pingInterval", "pingIntervalRange", null, null, "ms");
            }

            if (baseClass.hasPingRetries)
            {
                this.allocateProperty<long>("pingRetries", "pingRetriesRange");
            }

            if (baseClass.hasPingTargets)
            {
                // The property is typed as a list of strings, but setPingTargets below hands the
                // feature one string taken from arg0.
                this.allocateProperty<System.Collections.Generic.List<string>>("pingTargets");
            }

            if (baseClass.hasPingTimeout)
            {
                // Unlike pingDelay and pingInterval ("ms"), the timeout is labelled in seconds;
                // setPingTimeout passes the host's number through unchanged.
                this.allocateProperty<long>("pingTimeout", "pingTimeoutRange", null, null, "s");
            }

            if (baseClass.hasRebootAttempts)
            {
                this.allocateProperty<long>("rebootAttempts", "rebootAttemptsRange");
            }

            if (baseClass.hasRebootMode)
            {
                // The property uses the enum type, while setRebootMode below passes the mode to
                // the feature as a plain string. Any mapping from that string to the enum happens
                // inside the feature's callback.
                this.allocateProperty<SOLNOTECPingDeviceMonitoringPingTargetRebootMode>("rebootMode");
            }

            if (baseClass.hasClearPingTargets)
            {
                // Actions without arguments use a cropper that returns an empty anonymous object;
                // the action ignores it and only calls the callback. If onClearPingTargets is
                // null, the host gets DriverEntityCommandResult.Failure.
                this.registerAction("clearPingTargets", values => invokeCallback(baseClass.onClearPingTargets), valuesCropper: parameters => new
                {

                });
            }

            if (baseClass.hasDisable)
            {
                this.registerAction("disable", values => invokeCallback(baseClass.onDisable), valuesCropper: parameters => new
                {

                });
            }

            if (baseClass.hasEnable)
            {
                this.registerAction("enable", values => invokeCallback(baseClass.onEnable), valuesCropper: parameters => new
                {

                });
            }
            
            if (baseClass.hasSetPingDelay)
            {
                // Worked example: the host sends arg0 = 500. registerAction wraps it as {values =
                // {value = 500}}, the cropper turns that into {pingDelay = 500L}, and the action
                // calls onSetPingDelay(500). It returns null on success, or Failure when no
                // callback is set.
                this.registerAction("setPingDelay", action: values =>
                {
                    // values is dynamic, so the property name read here must match the member the
                    // cropper creates (pingDelay); a typo would only show up at run time as a
                    // binder error.
                    return invokeCallback(baseClass.onSetPingDelay, (long)values.pingDelay);
                }, valuesCropper: parameters => new
                {
                    pingDelay = (long)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingInterval)
            {
                this.registerAction("setPingInterval", action: values =>
                {
                    return invokeCallback(baseClass.onSetPingInterval, (long)values.pingInterval);
                }, valuesCropper: parameters => new
                {
                    pingInterval = (long)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingRetries)
            {
                this.registerAction("setPingRetries", action: values =>
                {
                    return invokeCallback(baseClass.onSetPingRetries, (long)values.pingRetries);
                }, valuesCropper: parameters => new
                {
                    pingRetries = (long)parameters["arg0"].values.value,
                });
            }
            
            // The target list travels as a single string; the feature's callback decides how to
            // split or parse it.
            if (baseClass.hasSetPingTargets)
            {
                this.registerAction("setPingTargets", action: values =>
                {
                    return invokeCallback(baseClass.onSetPingTargets, (string)values.pingTargets);
                }, valuesCropper: parameters => new
                {
                    pingTargets = (string)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingTimeout)
            {
                this.registerAction("setPingTimeout", action: values =>
                {
                    return invokeCallback(baseClass.onSetPingTimeout, (long)values.pingTimeout);
                }, valuesCropper: parameters => new
                {
                    pingTimeout = (long)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetRebootAttempts)
            {
                this.registerAction("setRebootAttempts", action: values =>
                {
                    return invokeCallback(baseClass.onSetRebootAttempts, (long)values.rebootAttempts);
                }, valuesCropper: parameters => new
                {
                    rebootAttempts = (long)parameters["arg0"].values.value,
                });
            }
            
            // The mode goes to the feature as the raw string from arg0, with no check against the
            // enum values.
            if (baseClass.hasSetRebootMode)
            {
                this.registerAction("setRebootMode", action: values =>
                {
                    return invokeCallback(baseClass.onSetRebootMode, (string)values.rebootMode);
                }, valuesCropper: parameters => new
                {
                    rebootMode = (string)parameters["arg0"].values.value,
                });
            }
        }

        /// <summary>
        /// Pushes the ping-monitoring feature's current values into the properties that the request
        /// overload allocated. It checks the same flags, so no name is written that was not
        /// allocated.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPingDeviceMonitoring baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            // The numbered value properties are written one after another in this method; each one
            // is followed by its range where one exists.
            if (baseClass.hasFailedPingAttempts)
            {
                this.setValue("failedPingAttempts", baseClass.failedPingAttempts);
            }

            if (baseClass.hasIsEnabled)
            {
                this.setValue("isEnabled", baseClass.isEnabled);
            }

            if (baseClass.hasNumberOfTargetsSupported)
            {
                this.setValue("numberOfTargetsSupported", baseClass.numberOfTargetsSupported);
            }

            if (baseClass.hasPingDelay)
            {
                this.setValue("pingDelay", baseClass.pingDelay);
            }
            // The range is written again here under the same either-flag rule used at allocation,
            // so a setter-only feature still refreshes its range.
            if (baseClass.hasPingDelay || baseClass.hasSetPingDelay)
            {
                setValue("pingDelayRange", baseClass.pingDelayRange);
            }

            if (baseClass.hasPingInterval)
            {
                this.setValue("pingInterval", baseClass.pingInterval);
            }
            if (baseClass.hasPingInterval || baseClass.hasSetPingInterval)
            {
                setValue("pingIntervalRange", baseClass.pingIntervalRange);
            }

            if (baseClass.hasPingRetries)
            {
                this.setValue("pingRetries", baseClass.pingRetries);
            }
            if (baseClass.hasPingRetries || baseClass.hasSetPingRetries)
            {
                setValue("pingRetriesRange", baseClass.pingRetriesRange);
            }

            if (baseClass.hasPingTargets)
            {
                this.setValue("pingTargets", baseClass.pingTargets);
            }

            if (baseClass.hasPingTimeout)
            {
                this.setValue("pingTimeout", baseClass.pingTimeout);
            }
            if (baseClass.hasPingTimeout || baseClass.hasSetPingTimeout)
            {
                setValue("pingTimeoutRange", baseClass.pingTimeoutRange);
            }

            if (baseClass.hasRebootAttempts)
            {
                this.setValue("rebootAttempts", baseClass.rebootAttempts);
            }
            if (baseClass.hasRebootAttempts || baseClass.hasSetRebootAttempts)
            {
                setValue("rebootAttemptsRange", baseClass.rebootAttemptsRange);
            }

            if (baseClass.hasRebootMode)
            {
                this.setValue("rebootMode", baseClass.rebootMode);
            }
        }
        /// <summary>
        /// Declares the power bank's properties and actions. Only cyclePowerDelay has a range, and
        /// it is allocated before the value that refers to it.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPowerBank baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasCyclePowerDelay || baseClass.hasSetCyclePowerDelay)
            {
                this.allocateProperty("cyclePowerDelayRange", baseClass.cyclePowerDelayRange);
            }

            if (baseClass.hasControlMode)
            {
                this.allocateProperty<SOLNOTECPowerBankControlMode>("controlMode");
            }

            if (baseClass.hasCyclePowerDelay)
            {
                // The delay is typed as double and labelled in seconds; setCyclePowerDelay also
                // casts to double, so fractional delays pass through to the feature.
                this.allocateProperty<double>("cyclePowerDelay", "cyclePowerDelayRange", null, null, "s");
            }

            if (baseClass.hasIsOn)
            {
                this.allocateProperty<bool>("isOn");
            }

            if (baseClass.hasNumberOfLoads)
            {
                this.allocateProperty<long>("numberOfLoads");
            }

            if (baseClass.hasCyclePower)
            {
                this.registerAction("cyclePower", values => invokeCallback(baseClass.onCyclePower), valuesCropper: parameters => new
                {

                });
            }

            if (baseClass.hasOff)
            {
                this.registerAction("off", values => invokeCallback(baseClass.onOff), valuesCropper: parameters => new
                {

                });
            }

            if (baseClass.hasOn)
            {
                this.registerAction("on", values => invokeCallback(baseClass.onOn), valuesCropper: parameters => new
                {

                });
            }
            
            // The control mode reaches the feature as a string, while the controlMode property is
            // typed with the SOLNOTECPowerBankControlMode enum.
            if (baseClass.hasSetControlMode)
            {
                this.registerAction("setControlMode", action: values =>
                {
                    return invokeCallback(baseClass.onSetControlMode, (string)values.controlMode);
                }, valuesCropper: parameters => new
                {
                    controlMode = (string)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetCyclePowerDelay)
            {
                this.registerAction("setCyclePowerDelay", action: values =>
                {
                    return invokeCallback(baseClass.onSetCyclePowerDelay, (double)values.cyclePowerDelay);
                }, valuesCropper: parameters => new
                {
                    cyclePowerDelay = (double)parameters["arg0"].values.value,
                });
            }

            if (baseClass.hasToggle)
            {
                this.registerAction("toggle", values => invokeCallback(baseClass.onToggle), valuesCropper: parameters => new
                {

                });
            }
        }

        /// <summary>
        /// Writes the power bank's state in the same order as its allocation. The delay range is
        /// written under the either-flag rule, matching the request overload.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPowerBank baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasControlMode)
            {
                this.setValue("controlMode", baseClass.controlMode);
            }

            if (baseClass.hasCyclePowerDelay)
            {
                this.setValue("cyclePowerDelay", baseClass.cyclePowerDelay);
            }
            if (baseClass.hasCyclePowerDelay || baseClass.hasSetCyclePowerDelay)
            {
                setValue("cyclePowerDelayRange", baseClass.cyclePowerDelayRange);
            }

            if (baseClass.hasIsOn)
            {
                this.setValue("isOn", baseClass.isOn);
            }

            if (baseClass.hasNumberOfLoads)
            {
                this.setValue("numberOfLoads", baseClass.numberOfLoads);
            }
        }
        /// <summary>
        /// A container publishes its banks as child devices rather than as plain values; toDevices
        /// builds them from the feature's index-to-bank dictionary.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPowerBankContainer baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasPowerBanks)
            {
                // The allocation receives a freshly built device list. The response overload calls
                // toDevices again, so the devices written there are new objects, not the ones
                // passed here.
                this.allocateProperty("banks", toDevices(baseClass.powerBanks));
            }

            if (baseClass.hasPowerOnSequence)
            {
                this.allocateProperty<System.Collections.Generic.List<string>>("powerOnSequence");
            }
            
            // The power-on sequence is typed as a list of strings but is set from a single string
            // taken from arg0.
            if (baseClass.hasSetPowerOnSequence)
            {
                this.registerAction("setPowerOnSequence", action: values =>
                {
                    return invokeCallback(baseClass.onSetPowerOnSequence, (string)values.powerOnSequence);
                }, valuesCropper: parameters => new
                {
                    powerOnSequence = (string)parameters["arg0"].values.value,
                });
            }
        }

        /// <summary>
        /// Refreshes the container's banks and sequence. Banks are written with setValues because
        /// they are a collection of devices, not a single value.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPowerBankContainer baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasPowerBanks)
            {
                this.setValues("banks", toDevices(baseClass.powerBanks));
            }

            if (baseClass.hasPowerOnSequence)
            {
                this.setValue("powerOnSequence", baseClass.powerOnSequence);
            }
        }
        /// <summary>
        /// Declares the fault flags and thresholds. The thresholds have no range properties and no
        /// range argument; they only carry unit labels.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPowerFaults baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsDisabledByFault)
            {
                this.allocateProperty<bool>("isDisabledByFault");
            }

            if (baseClass.hasIsHighDcOffset)
            {
                this.allocateProperty<bool>("isHighDcOffset");
            }

            if (baseClass.hasIsOverCurrent)
            {
                this.allocateProperty<bool>("isOverCurrent");
            }

            if (baseClass.hasIsOverHumidity)
            {
                this.allocateProperty<bool>("isOverHumidity");
            }

            if (baseClass.hasIsOverTemperature)
            {
                this.allocateProperty<bool>("isOverTemperature");
            }

            if (baseClass.hasIsOverVoltage)
            {
                this.allocateProperty<bool>("isOverVoltage");
            }

            if (baseClass.hasIsUnderVoltage)
            {
                this.allocateProperty<bool>("isUnderVoltage");
            }

            if (baseClass.hasOverCurrentThreshold)
            {
                this.allocateProperty<double>("overCurrentThreshold", null, null, null, "mA");
            }

            if (baseClass.hasOverHumidityThreshold)
            {
                this.allocateProperty<double>("overHumidityThreshold", null, null, null, "%");
            }

            if (baseClass.hasOverTemperatureThreshold)
            {
                // The temperature threshold is labelled in degrees Fahrenheit, and the double from
                // setOverTemperatureThreshold goes to the feature unconverted.
                this.allocateProperty<double>("overTemperatureThreshold", null, null, null, "°F");
            }

            if (baseClass.hasOverVoltageThreshold)
            {
                this.allocateProperty<double>("overVoltageThreshold", null, null, null, "mV");
            }

            if (baseClass.hasUnderVoltageThreshold)
            {
                this.allocateProperty<double>("underVoltageThreshold", null, null, null, "mV");
            }
            
            // Each threshold setter reads arg0 as a double. It does not check the value against
            // the matching property, because none of the thresholds has a range.
            if (baseClass.hasSetOverCurrentThreshold)
            {
                this.registerAction("setOverCurrentThreshold", action: values =>
                {
                    return invokeCallback(baseClass.onSetOverCurrentThreshold, (double)values.overCurrentThreshold);
                }, valuesCropper: parameters => new
                {
                    overCurrentThreshold = (double)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverHumidityThreshold)
            {
                this.registerAction("setOverHumidityThreshold", action: values =>
                {
                    return invokeCallback(baseClass.onSetOverHumidityThreshold, (double)values.overHumidityThreshold);
                }, valuesCropper: parameters => new
                {
                    overHumidityThreshold = (double)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverTemperatureThreshold)
            {
                this.registerAction("setOverTemperatureThreshold", action: values =>
                {
                    return invokeCallback(baseClass.onSetOverTemperatureThreshold, (double)values.overTemperatureThreshold);
                }, valuesCropper: parameters => new
                {
                    overTemperatureThreshold = (double)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverVoltageThreshold)
            {
                this.registerAction("setOverVoltageThreshold", action: values =>
                {
                    return invokeCallback(baseClass.onSetOverVoltageThreshold, (double)values.overVoltageThreshold);
                }, valuesCropper: parameters => new
                {
                    overVoltageThreshold = (double)parameters["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetUnderVoltageThreshold)
            {
                this.registerAction("setUnderVoltageThreshold", action: values =>
                {
                    return invokeCallback(baseClass.onSetUnderVoltageThreshold, (double)values.underVoltageThreshold);
                }, valuesCropper: parameters => new
                {
                    underVoltageThreshold = (double)parameters["arg0"].values.value,
                });
            }
        }

        /// <summary>
        /// Copies every reported fault flag and threshold into its property, with one has-flag
        /// guarding each value.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPowerFaults baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasIsDisabledByFault)
            {
                this.setValue("isDisabledByFault", baseClass.isDisabledByFault);
            }

            if (baseClass.hasIsHighDcOffset)
            {
                this.setValue("isHighDcOffset", baseClass.isHighDcOffset);
            }

            if (baseClass.hasIsOverCurrent)
            {
                this.setValue("isOverCurrent", baseClass.isOverCurrent);
            }

            if (baseClass.hasIsOverHumidity)
            {
                this.setValue("isOverHumidity", baseClass.isOverHumidity);
            }

            if (baseClass.hasIsOverTemperature)
            {
                this.setValue("isOverTemperature", baseClass.isOverTemperature);
            }

            if (baseClass.hasIsOverVoltage)
            {
                this.setValue("isOverVoltage", baseClass.isOverVoltage);
            }

            if (baseClass.hasIsUnderVoltage)
            {
                this.setValue("isUnderVoltage", baseClass.isUnderVoltage);
            }

            if (baseClass.hasOverCurrentThreshold)
            {
                this.setValue("overCurrentThreshold", baseClass.overCurrentThreshold);
            }

            if (baseClass.hasOverHumidityThreshold)
            {
                this.setValue("overHumidityThreshold", baseClass.overHumidityThreshold);
            }

            if (baseClass.hasOverTemperatureThreshold)
            {
                this.setValue("overTemperatureThreshold", baseClass.overTemperatureThreshold);
            }

            if (baseClass.hasOverVoltageThreshold)
            {
                this.setValue("overVoltageThreshold", baseClass.overVoltageThreshold);
            }

            if (baseClass.hasUnderVoltageThreshold)
            {
                this.setValue("underVoltageThreshold", baseClass.underVoltageThreshold);
            }
        }
        /// <summary>
        /// The Power over Ethernet port is read-only here: it allocates three properties and
        /// registers no actions.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPowerOverEthernetPort baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasDeviceAttached)
            {
                this.allocateProperty<SOLNOTECPowerOverEthernetPortAttachmentStatus>("deviceAttached");
            }

            if (baseClass.hasEffectivePowerAllocation)
            {
                // The power allocation is a double labelled in watts, and powerClass is a plain
                // long with no range.
                this.allocateProperty<double>("effectivePowerAllocation", null, null, null, "W");
            }

            if (baseClass.hasPowerClass)
            {
                this.allocateProperty<long>("powerClass");
            }
        }

        /// <summary>
        /// Writes the three port values under the same flags that were used at allocation.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPowerOverEthernetPort baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasDeviceAttached)
            {
                this.setValue("deviceAttached", baseClass.deviceAttached);
            }

            if (baseClass.hasEffectivePowerAllocation)
            {
                this.setValue("effectivePowerAllocation", baseClass.effectivePowerAllocation);
            }

            if (baseClass.hasPowerClass)
            {
                this.setValue("powerClass", baseClass.powerClass);
            }
        }
        /// <summary>
        /// The Ethernet controller exposes only actions, no properties. addDevice is the only
        /// action in this file with two arguments, so it uses the two-argument invokeCallback.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPlatformEthernetController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasAddDevice)
            {
                // The cropper reads arg0 as the device type id and arg1 as the serial number. The
                // action passes them in that order to onAddDevice. If the host leaves out arg1,
                // the dictionary lookup throws KeyNotFoundException before the callback runs.
                this.registerAction("addDevice", action: values =>
                {
                    return invokeCallback(baseClass.onAddDevice, (string)values.deviceTypeId, (string)values.serialNumber);
                }, valuesCropper: parameters => new
                {
                    deviceTypeId = (string)parameters["arg0"].values.value,
                    serialNumber = (string)parameters["arg1"].values.value,
                });
            }
            
            // This removeDevice and the wireless controller's removeDevice register the same
            // action name, each bound to its own feature's callback.
            if (baseClass.hasRemoveDevice)
            {
                this.registerAction("removeDevice", action: values =>
                {
                    return invokeCallback(baseClass.onRemoveDevice, (string)values.serialNumber);
                }, valuesCropper: parameters => new
                {
                    serialNumber = (string)parameters["arg0"].values.value,
                });
            }
        }

        /// <summary>
        /// Has only the log line, because the Ethernet controller allocates no properties to fill.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPlatformEthernetController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");
        }
        /// <summary>
        /// Pairing has one status flag and two argument-free actions that switch pairing off and
        /// on.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPlatformPairing baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsPairing)
            {
                this.allocateProperty<bool>("isPairing");
            }

            if (baseClass.hasDisablePairing)
            {
                this.registerAction("disablePairing", values => invokeCallback(baseClass.onDisablePairing), valuesCropper: parameters => new
                {

                });
            }

            if (baseClass.hasEnablePairing)
            {
                this.registerAction("enablePairing", values => invokeCallback(baseClass.onEnablePairing), valuesCropper: parameters => new
                {

                });
            }
        }

        /// <summary>
        /// Writes only the pairing flag, when the feature reports one.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPlatformPairing baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasIsPairing)
            {
                this.setValue("isPairing", baseClass.isPairing);
            }
        }
        /// <summary>
        /// The wireless controller has only removeDevice, with the serial number taken from arg0.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPlatformWirelessController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasRemoveDevice)
            {
                this.registerAction("removeDevice", action: values =>
                {
                    return invokeCallback(baseClass.onRemoveDevice, (string)values.serialNumber);
                }, valuesCropper: parameters => new
                {
                    serialNumber = (string)parameters["arg0"].values.value,
                });
            }
        }

        /// <summary>
        /// Has only the log line, because the wireless controller allocates no properties to fill.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPlatformWirelessController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");
        }
        /// <summary>
        /// The pool publishes its enabled flag, parts, sections keyed by string, and type.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECPool baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsEnabled)
            {
                this.allocateProperty<bool>("isEnabled");
            }

            if (baseClass.hasParts)
            {
                // parts is allocated from the feature's current parts value itself, like the
                // ranges and banks, rather than from a type argument alone.
                this.allocateProperty("parts", baseClass.parts);
            }

            if (baseClass.hasSections)
            {
                // Sections are allocated as a dictionary from string keys to SOLNOTECPoolSection
                // and written whole by setValue in the response overload.
                this.allocateProperty<System.Collections.Generic.Dictionary<string, SOLNOTECPoolSection>>("sections");
            }

            if (baseClass.hasType)
            {
                this.allocateProperty<SOLNOTECPoolType>("type");
            }
        }

        /// <summary>
        /// Writes the pool's state. parts uses setValues, the collection form, while sections goes
        /// through setValue as one dictionary.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECPool baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasIsEnabled)
            {
                this.setValue("isEnabled", baseClass.isEnabled);
            }

            if (baseClass.hasParts)
            {
                // This setValues matches the allocation above, which received the parts value
                // itself.
                this.setValues("parts", baseClass.parts);
            }

            if (baseClass.hasSections)
            {
                this.setValue("sections", baseClass.sections);
            }

            if (baseClass.hasType)
            {
                this.setValue("type", baseClass.type);
            }
        }

        /// <summary>
        /// An action: the host's parameters ("arg0", "arg1", ...) go through the cropper, whose values the action hands to the feature.
        /// </summary>
        private void registerAction(string name, Func<dynamic, object> action, Func<dynamic, object> valuesCropper)
        {
            // Each host parameter (key, value) becomes an entry keyed by the same key. Its value
            // is an anonymous object shaped {values = {value = raw}}, so a cropper can read
            // parameters["arg0"].values.value. Anonymous types are internal, so the croppers'
            // dynamic reads only bind from this assembly. ToDictionary throws on duplicate keys,
            // and the result of action is what the host receives for the command.
            allocateAction(name, null, parameters => action(valuesCropper(System.Linq.Enumerable.ToDictionary(parameters, p => p.Key, p => (object)new { values = new { value = p.Value.Value } }))));
        }

        /// <summary>
        /// The shared result rule for argument-free actions: a missing callback means the feature
        /// cannot perform the command.
        /// </summary>
        private static object invokeCallback(Action callback)
        {
            if (callback == null)
            {
                // A null callback is the only case that returns Failure. An exception thrown by
                // the callback is not caught and goes on to the caller.
                return DriverEntityCommandResult.Failure;
            }
            callback();
            // Success returns null rather than a result object; all three overloads follow this
            // convention.
            return null;
        }

        /// <summary>
        /// The one-argument form. T is inferred from the action's cast, for example long for
        /// setPingDelay and double for the threshold setters, so the callback receives the value
        /// already converted.
        /// </summary>
        private static object invokeCallback<T>(Action<T> callback, T value)
        {
            if (callback == null)
            {
                return DriverEntityCommandResult.Failure;
            }
            callback(value);
            return null;
        }

        /// <summary>
        /// The two-argument form, used by addDevice; the values reach the callback in the order
        /// given.
        /// </summary>
        private static object invokeCallback<T1, T2>(Action<T1, T2> callback, T1 value1, T2 value2)
        {
            if (callback == null)
            {
                return DriverEntityCommandResult.Failure;
            }
            callback(value1, value2);
            return null;
        }

        /// <summary>
        /// The power banks of a container as child devices, each holding its bank's feature, keyed by the bank's index.
        /// </summary>
        private static System.Collections.Generic.List<SOLNOTEC.BaseClass.SOLNOTECBaseDevice> toDevices(System.Collections.Generic.Dictionary<int, SOLNOTECPowerBank> banks)
        {
            // Worked example: {0: bankA, 2: bankB} becomes two devices with ID "0" and "2". Both
            // are marked available, and each wraps its bank as the powerBank capability. An empty
            // dictionary gives an empty list. The list follows the dictionary's enumeration order,
            // and a null dictionary makes Enumerable.Select throw ArgumentNullException.
            return System.Linq.Enumerable.ToList(System.Linq.Enumerable.Select(banks, b => new SOLNOTEC.BaseClass.SOLNOTECBaseDevice { ID = b.Key.ToString(), isAvailable = true, Capabilities = new SOLNOTECCapabilities { powerBank = b.Value } }));
        }
    }
}

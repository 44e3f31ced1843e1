namespace SOLNOTEC.SDK.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.EntityModel;

    public partial class CPLLCSDKCapabilities : IDisposable
    {
        private void setRanges(SOLNOTECPingDeviceMonitoring baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasPingDelay || baseClass.hasSetPingDelay)
            {
                this.setRange("pingDelay", baseClass.pingDelayRange);
            }

            if (baseClass.hasPingInterval || baseClass.hasSetPingInterval)
            {
                this.setRange("pingInterval", baseClass.pingIntervalRange);
            }

            if (baseClass.hasPingRetries || baseClass.hasSetPingRetries)
            {
                this.setRange("pingRetries", baseClass.pingRetriesRange);
            }

            if (baseClass.hasPingTimeout || baseClass.hasSetPingTimeout)
            {
                this.setRange("pingTimeout", baseClass.pingTimeoutRange);
            }

            if (baseClass.hasRebootAttempts || baseClass.hasSetRebootAttempts)
            {
                this.setRange("rebootAttempts", baseClass.rebootAttemptsRange);
            }

            if (baseClass.hasFailedPingAttempts)
            {
                this.setRange<long>("failedPingAttempts", null, null, null, null, null, createRange(0, null));
            }

            if (baseClass.hasIsEnabled)
            {
                this.setRange<bool>("isEnabled");
            }

            if (baseClass.hasNumberOfTargetsSupported)
            {
                this.setRange<long>("numberOfTargetsSupported", null, null, null, null, null, createRange(0, null));
            }

            if (baseClass.hasPingDelay)
            {
                this.setRange<long>("pingDelay", "pingDelay", null, null, "ms");
            }

            if (baseClass.hasPingInterval)
            {
                this.setRange<long>("pingInterval", "pingInterval", null, null, "ms");
            }

            if (baseClass.hasPingRetries)
            {
                this.setRange<long>("pingRetries", "pingRetries");
            }

            if (baseClass.hasPingTargets)
            {
                this.setRange<System.Collections.Generic.List<string>>("pingTargets");
            }

            if (baseClass.hasPingTimeout)
            {
                this.setRange<long>("pingTimeout", "pingTimeout", null, null, "s");
            }

            if (baseClass.hasRebootAttempts)
            {
                this.setRange<long>("rebootAttempts", "rebootAttempts");
            }

            if (baseClass.hasRebootMode)
            {
                this.setRange<SOLNOTECPingDeviceMonitoringPingTargetRebootMode>("rebootMode");
            }

            if (baseClass.hasClearPingTargets)
            {
                this.registerAction("clearPingTargets", null, valuesCropper: dynamic => new
                {

                });
            }

            if (baseClass.hasDisable)
            {
                this.registerAction("disable", null, valuesCropper: dynamic => new
                {

                });
            }

            if (baseClass.hasEnable)
            {
                this.registerAction("enable", null, valuesCropper: dynamic => new
                {

                });
            }
            
            if (baseClass.hasSetPingDelay)
            {
                this.registerAction("setPingDelay", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    pingDelay = (long)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingInterval)
            {
                this.registerAction("setPingInterval", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    pingInterval = (long)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingRetries)
            {
                this.registerAction("setPingRetries", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    pingRetries = (long)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingTargets)
            {
                this.registerAction("setPingTargets", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    pingTargets = (string)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetPingTimeout)
            {
                this.registerAction("setPingTimeout", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    pingTimeout = (long)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetRebootAttempts)
            {
                this.registerAction("setRebootAttempts", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    rebootAttempts = (long)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetRebootMode)
            {
                this.registerAction("setRebootMode", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    rebootMode = (string)dynamic["arg0"].values.value,
                });
            }
        }

        private void setValues(SOLNOTECPingDeviceMonitoring baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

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
            if (baseClass.hasPingDelay || baseClass.hasSetPingDelay)
            {
                setValue("pingDelay", baseClass.pingDelayRange);
            }

            if (baseClass.hasPingInterval)
            {
                this.setValue("pingInterval", baseClass.pingInterval);
            }
            if (baseClass.hasPingInterval || baseClass.hasSetPingInterval)
            {
                setValue("pingInterval", baseClass.pingIntervalRange);
            }

            if (baseClass.hasPingRetries)
            {
                this.setValue("pingRetries", baseClass.pingRetries);
            }
            if (baseClass.hasPingRetries || baseClass.hasSetPingRetries)
            {
                setValue("pingRetries", baseClass.pingRetriesRange);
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
                setValue("pingTimeout", baseClass.pingTimeoutRange);
            }

            if (baseClass.hasRebootAttempts)
            {
                this.setValue("rebootAttempts", baseClass.rebootAttempts);
            }
            if (baseClass.hasRebootAttempts || baseClass.hasSetRebootAttempts)
            {
                setValue("rebootAttempts", baseClass.rebootAttemptsRange);
            }

            if (baseClass.hasRebootMode)
            {
                this.setValue("rebootMode", baseClass.rebootMode);
            }
        }
        private void setRanges(SOLNOTECPowerBank baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasCyclePowerDelay || baseClass.hasSetCyclePowerDelay)
            {
                this.setRange("cyclePowerDelay", baseClass.cyclePowerDelayRange);
            }

            if (baseClass.hasControlMode)
            {
                this.setRange<SOLNOTECPowerBankControlMode>("controlMode");
            }

            if (baseClass.hasCyclePowerDelay)
            {
                this.setRange<double>("cyclePowerDelay", "cyclePowerDelay", null, null, "s");
            }

            if (baseClass.hasIsOn)
            {
                this.setRange<bool>("isOn");
            }

            if (baseClass.hasNumberOfLoads)
            {
                this.setRange<long>("numberOfLoads");
            }

            if (baseClass.hasCyclePower)
            {
                this.registerAction("cyclePower", null, valuesCropper: dynamic => new
                {

                });
            }

            if (baseClass.hasOff)
            {
                this.registerAction("off", null, valuesCropper: dynamic => new
                {

                });
            }

            if (baseClass.hasOn)
            {
                this.registerAction("on", null, valuesCropper: dynamic => new
                {

                });
            }
            
            if (baseClass.hasSetControlMode)
            {
                this.registerAction("setControlMode", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    controlMode = (string)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetCyclePowerDelay)
            {
                this.registerAction("setCyclePowerDelay", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    cyclePowerDelay = (double)dynamic["arg0"].values.value,
                });
            }

            if (baseClass.hasToggle)
            {
                this.registerAction("toggle", null, valuesCropper: dynamic => new
                {

                });
            }
        }

        private void setValues(SOLNOTECPowerBank baseClass)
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
                setValue("cyclePowerDelay", baseClass.cyclePowerDelayRange);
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
        private void setRanges(SOLNOTECPowerBankContainer baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasBanks)
            {
                this.setRange("banks", baseClass.banks);
            }

            if (baseClass.hasPowerOnSequence)
            {
                this.setRange<System.Collections.Generic.List<string>>("powerOnSequence");
            }
            
            if (baseClass.hasSetPowerOnSequence)
            {
                this.registerAction("setPowerOnSequence", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    powerOnSequence = (string)dynamic["arg0"].values.value,
                });
            }
        }

        private void setValues(SOLNOTECPowerBankContainer baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasBanks)
            {
                this.setValues("banks", baseClass.banks);
            }

            if (baseClass.hasPowerOnSequence)
            {
                this.setValue("powerOnSequence", baseClass.powerOnSequence);
            }
        }
        private void setRanges(SOLNOTECPowerFaults baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsDisabledByFault)
            {
                this.setRange<bool>("isDisabledByFault");
            }

            if (baseClass.hasIsHighDcOffset)
            {
                this.setRange<bool>("isHighDcOffset");
            }

            if (baseClass.hasIsOverCurrent)
            {
                this.setRange<bool>("isOverCurrent");
            }

            if (baseClass.hasIsOverHumidity)
            {
                this.setRange<bool>("isOverHumidity");
            }

            if (baseClass.hasIsOverTemperature)
            {
                this.setRange<bool>("isOverTemperature");
            }

            if (baseClass.hasIsOverVoltage)
            {
                this.setRange<bool>("isOverVoltage");
            }

            if (baseClass.hasIsUnderVoltage)
            {
                this.setRange<bool>("isUnderVoltage");
            }

            if (baseClass.hasOverCurrentThreshold)
            {
                this.setRange<double>("overCurrentThreshold", null, null, null, "mA");
            }

            if (baseClass.hasOverHumidityThreshold)
            {
                this.setRange<double>("overHumidityThreshold", null, null, null, "%");
            }

            if (baseClass.hasOverTemperatureThreshold)
            {
                this.setRange<double>("overTemperatureThreshold", null, null, null, "Â°F");
            }

            if (baseClass.hasOverVoltageThreshold)
            {
                this.setRange<double>("overVoltageThreshold", null, null, null, "mV");
            }

            if (baseClass.hasUnderVoltageThreshold)
            {
                this.setRange<double>("underVoltageThreshold", null, null, null, "mV");
            }
            
            if (baseClass.hasSetOverCurrentThreshold)
            {
                this.registerAction("setOverCurrentThreshold", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    overCurrentThreshold = (double)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverHumidityThreshold)
            {
                this.registerAction("setOverHumidityThreshold", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    overHumidityThreshold = (double)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverTemperatureThreshold)
            {
                this.registerAction("setOverTemperatureThreshold", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    overTemperatureThreshold = (double)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetOverVoltageThreshold)
            {
                this.registerAction("setOverVoltageThreshold", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    overVoltageThreshold = (double)dynamic["arg0"].values.value,
                });
            }
            
            if (baseClass.hasSetUnderVoltageThreshold)
            {
                this.registerAction("setUnderVoltageThreshold", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    underVoltageThreshold = (double)dynamic["arg0"].values.value,
                });
            }
        }

        private void setValues(SOLNOTECPowerFaults baseClass)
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
        private void setRanges(SOLNOTECPowerOverEthernetPort baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasDeviceAttached)
            {
                this.setRange<SOLNOTECPowerOverEthernetPortAttachmentStatus>("deviceAttached");
            }

            if (baseClass.hasEffectivePowerAllocation)
            {
                this.setRange<double>("effectivePowerAllocation", null, null, null, "W");
            }

            if (baseClass.hasPowerClass)
            {
                this.setRange<long>("powerClass");
            }
        }

        private void setValues(SOLNOTECPowerOverEthernetPort baseClass)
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
        private void setRanges(SOLNOTECPlatformEthernetController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasAddDevice)
            {
                this.registerAction("addDevice", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    deviceTypeId = (string)dynamic["arg0"].values.value,
                    serialNumber = (string)dynamic["arg1"].values.value,
                });
            }
            
            if (baseClass.hasRemoveDevice)
            {
                this.registerAction("removeDevice", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    serialNumber = (string)dynamic["arg0"].values.value,
                });
            }
        }

        private void setValues(SOLNOTECPlatformEthernetController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");
        }
        private void setRanges(SOLNOTECPlatformPairing baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsPairing)
            {
                this.setRange<bool>("isPairing");
            }

            if (baseClass.hasDisablePairing)
            {
                this.registerAction("disablePairing", null, valuesCropper: dynamic => new
                {

                });
            }

            if (baseClass.hasEnablePairing)
            {
                this.registerAction("enablePairing", null, valuesCropper: dynamic => new
                {

                });
            }
        }

        private void setValues(SOLNOTECPlatformPairing baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasIsPairing)
            {
                this.setValue("isPairing", baseClass.isPairing);
            }
        }
        private void setRanges(SOLNOTECPlatformWirelessController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasRemoveDevice)
            {
                this.registerAction("removeDevice", action: delta =>
                {
                }, valuesCropper: dynamic => new
                {
                    serialNumber = (string)dynamic["arg0"].values.value,
                });
            }
        }

        private void setValues(SOLNOTECPlatformWirelessController baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");
        }
        private void setRanges(SOLNOTECPool baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' range values...");

            if (baseClass.hasIsEnabled)
            {
                this.setRange<bool>("isEnabled");
            }

            if (baseClass.hasParts)
            {
                this.setRange("parts", baseClass.parts);
            }

            if (baseClass.hasSections)
            {
                this.setRange<System.Collections.Generic.Dictionary<string, SOLNOTECPoolSection>>("sections");
            }

            if (baseClass.hasType)
            {
                this.setRange<SOLNOTECPoolType>("type");
            }
        }

        private void setValues(SOLNOTECPool baseClass)
        {
            onConsole?.Invoke("Setting '" + Name + "' default values...");

            if (baseClass.hasIsEnabled)
            {
                this.setValue("isEnabled", baseClass.isEnabled);
            }

            if (baseClass.hasParts)
            {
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
    }
}

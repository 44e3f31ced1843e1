/*
 * Turns a device's capability entities into host-side property and command definitions, and later
 * into value updates. For most capability types there are two overloads. HandleRequestCapability
 * checks the entity's has-flags and registers a typed property (with unit and range where given)
 * or a command for each feature present. HandleResponseCapability checks the same flags and pushes
 * the entity's current values through UpdateProperty and UpdateConfigurationOptions. Each command
 * pairs a setup delegate from the readonly fields near the end, which declares its parameters,
 * with an invoke lambda that reads arguments by name and calls either the entity or the shared
 * baseDevice; CheckNumberValue validates the one numeric argument that is checked.
 */
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {
        private Action<string> consoleHandler;
        public Action<string, Exception> onException;
        private ICPLLCOwner capabilityOwner;
        /// <summary>
        /// Target of the configure, delay-time, name and ready-time commands. The invoke lambdas
        /// read this field through this when a command runs, not when it is registered, so they
        /// reach whatever device the field holds at that moment.
        /// </summary>
        private SOLNOTECBaseDevice baseDevice;

        /// <summary>
        /// Per-instance collections created with the object; readonly stops the references being
        /// replaced, but their contents can still change.
        /// </summary>
        private readonly HashSet<string> allocatedNames = new HashSet<string>();
        private readonly Dictionary<string, string> encodedValues = new Dictionary<string, string>();
        private readonly Dictionary<string, List<string>> childIdsByProperty = new Dictionary<string, List<string>>();
        private readonly Dictionary<string, CPLLCSDKDeviceChild> childPool = new Dictionary<string, CPLLCSDKDeviceChild>();

        public CPLLCSDKCapabilities(ICPLLCOwner owner, SOLNOTECBaseDevice device)
        {
            // The owner is set before the device. Field initializers, including the command setup
            // delegates further down, have already run by the time these calls execute.
            setOwner(owner);
            setBaseDevice(device);
        }

        /// <summary>
        /// Static, so every instance of the class shares one cache for the life of the program,
        /// holding one PropertyInfo array per type.
        /// </summary>
        private static readonly Dictionary<Type, PropertyInfo[]> propertyInfoCache = new Dictionary<Type, PropertyInfo[]>();

        /// <summary>
        /// Registers one property per battery feature the entity reports. Counts, cycles and
        /// remaining time are longs bounded below at 0 with no upper bound. Health and level are
        /// percentages bounded to 0..100, so a level of 85 lies inside the declared range.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECBatteryInformation entity)
        {
            // The null-conditional call writes the log line only when a console handler is
            // attached; otherwise the step is skipped and registration carries on.
            onConsole?.Invoke("Add: SOLNOTECBatteryInformation: " + Name);

            if (entity.hasBatteryCount)
                AddProperty<long>(
                    SOLNOTECBatteryInformationProperties.BATTERY_COUNT,
                    range: new DriverEntityValueRange { lower = 0 });

            // Size and state are registered under their enum types rather than as strings, and the
            // response handler passes them with the same types.
            if (entity.hasBatterySize)
                AddProperty<SOLNOTECBatteryInformationBatterySize>(SOLNOTECBatteryInformationProperties.BATTERY_SIZE);

            if (entity.hasCustomBatterySize)
                AddProperty<string>(SOLNOTECBatteryInformationProperties.CUSTOM_BATTERY_SIZE);

            if (entity.hasCycles)
                AddProperty<long>(
                    SOLNOTECBatteryInformationProperties.CYCLES,
                    range: new DriverEntityValueRange { lower = 0 });

            if (entity.hasHealth)
                AddProperty<long>(
                    SOLNOTECBatteryInformationProperties.HEALTH,
                    unit: "%",
                    range: new DriverEntityValueRange { lower = 0, upper = 100 });

            if (entity.hasIsCharging)
                AddProperty<bool>(SOLNOTECBatteryInformationProperties.IS_CHARGING);

            if (entity.hasIsRechargeable)
                AddProperty<bool>(SOLNOTECBatteryInformationProperties.IS_RECHARGEABLE);

            if (entity.hasLevel)
                AddProperty<long>(
                    SOLNOTECBatteryInformationProperties.LEVEL,
                    unit: "%",
                    range: new DriverEntityValueRange { lower = 0, upper = 100 });

            // Remaining time is in seconds, unlike the millisecond ready times of the power
            // capability.
            if (entity.hasRemainingTimeToEmpty)
                AddProperty<long>(
                    SOLNOTECBatteryInformationProperties.REMAINING_TIME_TO_EMPTY,
                    unit: "s",
                    range: new DriverEntityValueRange { lower = 0 });

            if (entity.hasState)
                AddProperty<SOLNOTECBatteryInformationBatteryState>(SOLNOTECBatteryInformationProperties.STATE);
        }

        /// <summary>
        /// Checks the same flags as the request overload, so a value is only pushed for a feature
        /// whose flag is set. This method passes the entity's values as they are and does not
        /// compare them with the bounds declared at registration.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECBatteryInformation entity)
        {
            onConsole?.Invoke("Update: SOLNOTECBatteryInformation: " + Name);

            if (entity.hasBatteryCount)
                UpdateProperty<long>(SOLNOTECBatteryInformationProperties.BATTERY_COUNT, entity.batteryCount);

            if (entity.hasBatterySize)
                UpdateProperty<SOLNOTECBatteryInformationBatterySize>(
                    SOLNOTECBatteryInformationProperties.BATTERY_SIZE,
                    entity.batterySize);

            if (entity.hasCustomBatterySize)
                UpdateProperty<string>(SOLNOTECBatteryInformationProperties.CUSTOM_BATTERY_SIZE, entity.customBatterySize);

            if (entity.hasCycles)
                UpdateProperty<long>(SOLNOTECBatteryInformationProperties.CYCLES, entity.cycles);

            if (entity.hasHealth)
                UpdateProperty<long>(SOLNOTECBatteryInformationProperties.HEALTH, entity.health);

            if (entity.hasIsCharging)
                UpdateProperty<bool>(SOLNOTECBatteryInformationProperties.IS_CHARGING, entity.isCharging);

            if (entity.hasIsRechargeable)
                UpdateProperty<bool>(SOLNOTECBatteryInformationProperties.IS_RECHARGEABLE, entity.isRechargeable);

            if (entity.hasLevel)
                UpdateProperty<long>(SOLNOTECBatteryInformationProperties.LEVEL, entity.level);

            if (entity.hasRemainingTimeToEmpty)
                UpdateProperty<long>(
                    SOLNOTECBatteryInformationProperties.REMAINING_TIME_TO_EMPTY,
                    entity.remainingTimeToEmpty);

            if (entity.hasState)
                UpdateProperty<SOLNOTECBatteryInformationBatteryState>(SOLNOTECBatteryInformationProperties.STATE, entity.state);
        }

        /// <summary>
        /// Lock state is a read-only bool property. Locking and unlocking are separate commands
        /// with a null setup, meaning no parameters, and each calls straight into the entity.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECControlPanel entity)
        {
            onConsole?.Invoke("Add: SOLNOTECControlPanel: " + Name);

            if (entity.hasIsPanelLocked)
                AddProperty<bool>(SOLNOTECControlPanelProperties.IS_PANEL_LOCKED);

            if (entity.hasDisablePanelLock)
                AddMethod(SOLNOTECControlPanelMethods.DISABLE_PANEL_LOCK, null,
                    (args) => entity.DisablePanelLock());

            if (entity.hasEnablePanelLock)
                AddMethod(SOLNOTECControlPanelMethods.ENABLE_PANEL_LOCK, null,
                    (args) => entity.EnablePanelLock());
        }

        /// <summary>
        /// Only the lock flag carries a value; the two lock commands have nothing to refresh.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECControlPanel entity)
        {
            onConsole?.Invoke("Update: SOLNOTECControlPanel: " + Name);

            if (entity.hasIsPanelLocked)
                UpdateProperty<bool>(SOLNOTECControlPanelProperties.IS_PANEL_LOCKED, entity.isPanelLocked);
        }

        /// <summary>
        /// The command's DATA argument is declared by the setup delegate and read back by the
        /// lambda under the same argument name, so the two must keep matching for the lookup to
        /// find the value.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECCustomCommand entity)
        {
            onConsole?.Invoke("Add: SOLNOTECCustomCommand: " + Name);

            if (entity.hasSendData)
                AddMethod(SOLNOTECCustomCommandMethods.SEND_DATA, SOLNOTECInvoke_CustomCommand_SendData, (args) => entity.SendData((string)args[SOLNOTECCustomCommandArguments.DATA]));
        }

        /// <summary>
        /// Only logs, because this capability registers a command and no property, so there is no
        /// value to push.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECCustomCommand entity)
        {
            onConsole?.Invoke("Update: SOLNOTECCustomCommand: " + Name);
        }

        /// <summary>
        /// The Configure and SetTime commands call baseDevice rather than the entity, while the
        /// properties come from the entity's own values.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceAutoPowerOff entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceAutoPowerOff: " + Name);

            // The options are registered when either the configuration property or the configure
            // command exists, because both use the CONFIGURATION argument name. They are added
            // before the property that points at them through configOptsArg.
            if (entity.hasConfiguration || entity.hasConfigure)
                AddConfigurationOptions(
                    SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION,
                    entity.supportedConfigurations);

            if (entity.hasConfiguration)
                AddProperty<string>(
                    SOLNOTECDeviceAutoPowerOffProperties.CONFIGURATION,
                    configOptsArg: SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION);

            if (entity.hasRemainingTime)
                AddProperty<long>(
                    SOLNOTECDeviceAutoPowerOffProperties.REMAINING_TIME,
                    unit: "s",
                    range: new DriverEntityValueRange { lower = 0 });

            // Time and remaining time are both seconds with a lower bound of 0; time is the
            // configured delay and has its own setter below.
            if (entity.hasTime)
                AddProperty<long>(
                    SOLNOTECDeviceAutoPowerOffProperties.TIME,
                    unit: "s",
                    range: new DriverEntityValueRange { lower = 0 });


            if (entity.hasConfigure)
                AddMethod(
                    SOLNOTECDeviceAutoPowerOffMethods.CONFIGURE,
                    this.SOLNOTECInvoke_Device_Configure,
                    (args) => baseDevice.Configure((string)args[SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION]));

            if (entity.hasSetTime)
                AddMethod(
                    SOLNOTECDeviceAutoPowerOffMethods.SET_TIME,
                    this.SOLNOTECInvoke_Device_SetTime,
                    (args) => baseDevice.SetDelayTime((int)args[SOLNOTECDeviceAutoPowerOffArguments.TIME]));
        }

        /// <summary>
        /// The supported configurations are refreshed on every response under the same either-flag
        /// condition as registration, so the options follow the entity's current list instead of
        /// staying as first registered.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECDeviceAutoPowerOff entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceAutoPowerOff: " + Name);

            if (entity.hasConfiguration)
                UpdateProperty<string>(SOLNOTECDeviceAutoPowerOffProperties.CONFIGURATION, entity.configuration);

            if (entity.hasRemainingTime)
                UpdateProperty<long>(SOLNOTECDeviceAutoPowerOffProperties.REMAINING_TIME, entity.remainingTime);

            if (entity.hasConfiguration || entity.hasConfigure)
                UpdateConfigurationOptions(
                    SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION,
                    entity.supportedConfigurations);

            if (entity.hasTime)
                UpdateProperty<long>(SOLNOTECDeviceAutoPowerOffProperties.TIME, entity.time);
        }

        /// <summary>
        /// A numeric label and a text label. Neither is given a unit or a range.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceComponentLabel entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceComponentLabel: " + Name);

            if (entity.hasNumber)
                AddProperty<long>(SOLNOTECDeviceComponentLabelProperties.NUMBER);

            if (entity.hasText)
                AddProperty<string>(SOLNOTECDeviceComponentLabelProperties.TEXT);
        }

        internal void HandleResponseCapability(SOLNOTECDeviceComponentLabel entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceComponentLabel: " + Name);

            if (entity.hasNumber)
                UpdateProperty<long>(SOLNOTECDeviceComponentLabelProperties.NUMBER, entity.number);

            if (entity.hasText)
                UpdateProperty<string>(SOLNOTECDeviceComponentLabelProperties.TEXT, entity.text);
        }

        /// <summary>
        /// Both reset commands take no parameters and call the entity directly.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceConfiguration entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceConfiguration: " + Name);

            if (entity.hasFactoryReset)
                AddMethod(SOLNOTECDeviceConfigurationMethods.FACTORY_RESET, null, (args) => entity.FactoryReset());

            if (entity.hasResetToDefaults)
                AddMethod(SOLNOTECDeviceConfigurationMethods.RESET_TO_DEFAULTS, null, (args) => entity.ResetToDefaults());
        }

        /// <summary>
        /// No property belongs to this capability, so only the log line runs.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECDeviceConfiguration entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceConfiguration: " + Name);

        }

        /// <summary>
        /// A read-only identifying flag plus parameterless start and stop commands that go to the
        /// entity.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceIdentification entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceIdentification: " + Name);

            if (entity.hasIsIdentifying)
                AddProperty<bool>(SOLNOTECDeviceIdentificationProperties.IS_IDENTIFYING);

            if (entity.hasStartIdentifying)
                AddMethod(SOLNOTECDeviceIdentificationMethods.START_IDENTIFYING, null,
                    (args) => entity.StartIdentifying());

            if (entity.hasStopIdentifying)
                AddMethod(SOLNOTECDeviceIdentificationMethods.STOP_IDENTIFYING, null,
                    (args) => entity.StopIdentifying());
        }

        internal void HandleResponseCapability(SOLNOTECDeviceIdentification entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceIdentification: " + Name);

            if (entity.hasIsIdentifying)
                UpdateProperty<bool>(SOLNOTECDeviceIdentificationProperties.IS_IDENTIFYING, entity.isIdentifying);
        }

        /// <summary>
        /// Registers collection-typed properties alongside plain strings: the two category and
        /// property lists as List&lt;string&gt;, and the component versions as a string-to-string
        /// dictionary.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceInformation entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceInformation: " + Name);

            if (entity.hasAdditionalProperties)
                AddProperty<List<string>>(SOLNOTECDeviceInformationProperties.ADDITIONAL_PROPERTIES);

            if (entity.hasAdditionalUxCategories)
                AddProperty<List<string>>(SOLNOTECDeviceInformationProperties.ADDITIONAL_UX_CATEGORIES);

            if (entity.hasFirmwareVersion)
                AddProperty<string>(SOLNOTECDeviceInformationProperties.FIRMWARE_VERSION);

            if (entity.hasManufacturer)
                AddProperty<string>(SOLNOTECDeviceInformationProperties.MANUFACTURER);

            if (entity.hasModel)
                AddProperty<string>(SOLNOTECDeviceInformationProperties.MODEL);

            if (entity.hasSerialNumber)
                AddProperty<string>(SOLNOTECDeviceInformationProperties.SERIAL_NUMBER);

            if (entity.hasSystemComponentVersions)
                AddProperty<Dictionary<string, string>>(SOLNOTECDeviceInformationProperties.SYSTEM_COMPONENT_VERSIONS);

            if (entity.hasUxCategory)
                AddProperty<string>(SOLNOTECDeviceInformationProperties.UX_CATEGORY);
        }

        /// <summary>
        /// Passes the entity's lists and dictionary under the same generic types used at
        /// registration, so each update's type matches the property it targets.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECDeviceInformation entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceInformation: " + Name);

            if (entity.hasAdditionalProperties)
                UpdateProperty<List<string>>(
                    SOLNOTECDeviceInformationProperties.ADDITIONAL_PROPERTIES,
                    entity.additionalProperties);

            if (entity.hasAdditionalUxCategories)
                UpdateProperty<List<string>>(
                    SOLNOTECDeviceInformationProperties.ADDITIONAL_UX_CATEGORIES,
                    entity.additionalUxCategories);

            if (entity.hasFirmwareVersion)
                UpdateProperty<string>(SOLNOTECDeviceInformationProperties.FIRMWARE_VERSION, entity.firmwareVersion);

            if (entity.hasManufacturer)
                UpdateProperty<string>(SOLNOTECDeviceInformationProperties.MANUFACTURER, entity.manufacturer);

            if (entity.hasModel)
                UpdateProperty<string>(SOLNOTECDeviceInformationProperties.MODEL, entity.model);

            if (entity.hasSerialNumber)
                UpdateProperty<string>(SOLNOTECDeviceInformationProperties.SERIAL_NUMBER, entity.serialNumber);

            if (entity.hasSystemComponentVersions)
                UpdateProperty<Dictionary<string, string>>(
                    SOLNOTECDeviceInformationProperties.SYSTEM_COMPONENT_VERSIONS,
                    entity.systemComponentVersions);

            if (entity.hasUxCategory)
                UpdateProperty<string>(SOLNOTECDeviceInformationProperties.UX_CATEGORY, entity.uxCategory);
        }

        /// <summary>
        /// The name property is read from the entity, but the set-name command goes to baseDevice,
        /// taking NAME from the arguments as a string.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDeviceName entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDeviceName: " + Name);

            if (entity.hasName)
                AddProperty<string>(SOLNOTECDeviceNameProperties.NAME);

            if (entity.hasSetName)
                AddMethod(
                    SOLNOTECDeviceNameMethods.SET_NAME,
                    this.SOLNOTECInvoke_Device_SetName,
                    (args) => baseDevice.SetName((string)args[SOLNOTECDeviceNameArguments.NAME]));
        }

        internal void HandleResponseCapability(SOLNOTECDeviceName entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDeviceName: " + Name);

            if (entity.hasName)
                UpdateProperty<string>(SOLNOTECDeviceNameProperties.NAME, entity.name);
        }

        /// <summary>
        /// The power-on and power-off ready times, each with a default and a current value, make
        /// four long properties in milliseconds with a lower bound of 0. On, off and toggle call
        /// the entity, while the two ready-time setters go to baseDevice.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDevicePower entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDevicePower: " + Name);

            if (entity.hasDefaultReadyTimeAfterPowerOff)
                AddProperty<long>(
                    SOLNOTECDevicePowerProperties.DEFAULT_READY_TIME_AFTER_POWER_OFF,
                    unit: "ms",
                    range: new DriverEntityValueRange { lower = 0 });


            if (entity.hasDefaultReadyTimeAfterPowerOn)
                AddProperty<long>(
                    SOLNOTECDevicePowerProperties.DEFAULT_READY_TIME_AFTER_POWER_ON,
                    unit: "ms",
                    range: new DriverEntityValueRange { lower = 0 });

            if (entity.hasReadyTimeAfterPowerOff)
                AddProperty<long>(
                    SOLNOTECDevicePowerProperties.READY_TIME_AFTER_POWER_OFF,
                    unit: "ms",
                    range: new DriverEntityValueRange { lower = 0 });

            if (entity.hasReadyTimeAfterPowerOn)
                AddProperty<long>(
                    SOLNOTECDevicePowerProperties.READY_TIME_AFTER_POWER_ON,
                    unit: "ms",
                    range: new DriverEntityValueRange { lower = 0 });

            // Power state is registered under its enum type, like the battery state.
            if (entity.hasState)
                AddProperty<SOLNOTECDevicePowerState>(SOLNOTECDevicePowerProperties.STATE);


            if (entity.hasOff)
                AddMethod(SOLNOTECDevicePowerMethods.OFF, null, (args) => entity.PowerOff());

            if (entity.hasOn)
                AddMethod(SOLNOTECDevicePowerMethods.ON, null, (args) => entity.PowerOn());

            if (entity.hasSetReadyTimeAfterPowerOff)
                AddMethod(
                    SOLNOTECDevicePowerMethods.SET_READY_TIME_AFTER_POWER_OFF,
                    SOLNOTECInvoke_Device_SetReadyTimeAfterPowerOff,
                    (args) => baseDevice.SetReadyTimeAfterPowerOff((int)args[SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_OFF]));

            if (entity.hasSetReadyTimeAfterPowerOn)
                AddMethod(
                    SOLNOTECDevicePowerMethods.SET_READY_TIME_AFTER_POWER_ON,
                    SOLNOTECInvoke_Device_SetReadyTimeAfterPowerOn,
                    (args) => baseDevice.SetReadyTimeAfterPowerOn((int)args[SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_ON]));

            if (entity.hasToggle)
                AddMethod(SOLNOTECDevicePowerMethods.TOGGLE, null, (args) => entity.PowerToggle());
        }

        /// <summary>
        /// Refreshes the four ready times and the power state; the power commands have no value of
        /// their own.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECDevicePower entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDevicePower: " + Name);

            if (entity.hasDefaultReadyTimeAfterPowerOff)
                UpdateProperty<long>(
                    SOLNOTECDevicePowerProperties.DEFAULT_READY_TIME_AFTER_POWER_OFF,
                    entity.defaultReadyTimeAfterPowerOff);

            if (entity.hasDefaultReadyTimeAfterPowerOn)
                UpdateProperty<long>(
                    SOLNOTECDevicePowerProperties.DEFAULT_READY_TIME_AFTER_POWER_ON,
                    entity.defaultReadyTimeAfterPowerOn);

            if (entity.hasReadyTimeAfterPowerOff)
                UpdateProperty<long>(
                    SOLNOTECDevicePowerProperties.READY_TIME_AFTER_POWER_OFF,
                    entity.readyTimeAfterPowerOff);

            if (entity.hasReadyTimeAfterPowerOn)
                UpdateProperty<long>(
                    SOLNOTECDevicePowerProperties.READY_TIME_AFTER_POWER_ON,
                    entity.readyTimeAfterPowerOn);

            if (entity.hasState)
                UpdateProperty<SOLNOTECDevicePowerState>(SOLNOTECDevicePowerProperties.STATE, entity.state);
        }

        /// <summary>
        /// Follows the auto power-off pattern: MODE options are added when either the mode property
        /// or set-mode exists, and the mode property is linked to them through configOptsArg.
        /// Unlike the commands there, SetMode goes to the entity, not baseDevice.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECDevicePowerSaving entity)
        {
            onConsole?.Invoke("Add: SOLNOTECDevicePowerSaving: " + Name);

            if (entity.hasMode || entity.hasSetMode)
                AddConfigurationOptions(
                    SOLNOTECDevicePowerSavingArguments.MODE,
                    entity.supportedModes);

            if (entity.hasMode)
                AddProperty<string>(
                    SOLNOTECDevicePowerSavingProperties.MODE,
                    configOptsArg: SOLNOTECDevicePowerSavingArguments.MODE);

            if (entity.hasSetMode)
                AddMethod(
                    SOLNOTECDevicePowerSavingMethods.SET_MODE,
                    SOLNOTECInvoke_Device_SetMode,
                    (args) => entity.SetMode((string)args[SOLNOTECDevicePowerSavingArguments.MODE]));

            // Sleep and wake are parameterless entity calls.
            if (entity.hasSleep)
                AddMethod(SOLNOTECDevicePowerSavingMethods.SLEEP, null, (args) => entity.Sleep());

            if (entity.hasWake)
                AddMethod(SOLNOTECDevicePowerSavingMethods.WAKE, null, (args) => entity.Wake());
        }

        /// <summary>
        /// The mode value is pushed before the supported modes are refreshed, the reverse of the
        /// order used at registration.
        /// </summary>
        internal void HandleResponseCapability(SOLNOTECDevicePowerSaving entity)
        {
            onConsole?.Invoke("Update: SOLNOTECDevicePowerSaving: " + Name);

            if (entity.hasMode)
                UpdateProperty<string>(SOLNOTECDevicePowerSavingProperties.MODE, entity.mode);

            if (entity.hasMode || entity.hasSetMode)
                UpdateConfigurationOptions(
                    SOLNOTECDevicePowerSavingArguments.MODE,
                    entity.supportedModes);
        }

        /// <summary>
        /// All error codes travel as one list-typed property of error-code values, replaced as a
        /// whole on each response.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECErrorIndicator entity)
        {
            onConsole?.Invoke("Add: SOLNOTECErrorIndicator: " + Name);

            if (entity.hasErrorCodes)
                AddProperty<List<SOLNOTECErrorIndicatorDeviceErrorCode>>(SOLNOTECErrorIndicatorProperties.ERROR_CODES);
        }

        internal void HandleResponseCapability(SOLNOTECErrorIndicator entity)
        {
            onConsole?.Invoke("Update: SOLNOTECErrorIndicator: " + Name);

            if (entity.hasErrorCodes)
                UpdateProperty<List<SOLNOTECErrorIndicatorDeviceErrorCode>>(
                    SOLNOTECErrorIndicatorProperties.ERROR_CODES,
                    entity.errorCodes);
        }

        /// <summary>
        /// Intensity range and colour options are each registered when either the property or its
        /// setter exists, before the properties that refer to them. Blink, on and off are
        /// parameterless entity calls. The three setters take colour, RGB string and intensity
        /// arguments respectively.
        /// </summary>
        internal void HandleRequestCapability(SOLNOTECIndicatorLight entity)
        {
            onConsole?.Invoke("Add: SOLNOTECIndicatorLight: " + Name);

            // The entity's own intensity range is registered under the INTENSITY argument name,
            // which the intensity property below refers to through rangeArg.
            if (entity.hasIntensity || entity.hasSetIntensity)
                AddIntensityRange(SOLNOTECIndicatorLightArguments.INTENSITY, entity.intensityRange);

            if (entity.hasColor || entity.hasSetColor)
                AddConfigurationOptions(
                    SOLNOTECIndicatorLightArguments.COLOR,
                    entity.supportedColors);

            if (entity.hasColor)
                AddProperty<string>(
                    SOLNOTECIndicatorLightProperties.COLOR,
                    configOptsArg: SOLNOTECIndicatorLightArguments.COLOR);

            // The RGB colour is a plain string with no options list, unlike the named colour.
            if (entity.hasColorRgb)
                AddProperty<string>(SOLNOTECIndicatorLightProperties.COLOR_RGB);

            // Intensity carries both the argument-linked range and a fixed 0..1 range, so half
            // brightness is 0.5 rather than 50.
            if (entity.hasIntensity)
                AddProperty<double>(
                    SOLNOTECIndicatorLightProperties.INTENSITY,
                    rangeArg: SOLNOTECIndicatorLightArguments.INTENSITY,
                    range: new DriverEntityValueRange { lower = 0, upper = 1 });

            if (entity.hasIsBlinking)
                AddProperty<bool>(SOLNOTECIndicatorLightProperties.IS_BLINKING);

            if (entity.hasIsOn)
                AddProperty<bool>(SOLNOTECIndicatorLightProperties.IS_ON);

            if (entity.hasBlinkOff)
                AddMethod(SOLNOTECIndicatorLightMethods.BLINK_OFF, null,
                    (args) => entity.BlinkOff());

            if (entity.hasBlinkOn)
                AddMethod(SOLNOTECIndicatorLightMethods.BLINK_ON, null,
                    (args) => entity.BlinkOn());

            if (entity.hasOff)
                AddMethod(SOLNOTECIndicatorLightMethods.OFF, null,
                    (args) => entity.LedOff());

            if (entity.hasOn)
                AddMethod(SOLNOTECIndicatorLightMethods.ON, null,
                    (args) => entity.LedOn());

            if (entity.hasSetColor)
                AddMethod(
                    SOLNOTECIndicatorLightMethods.SET_COLOR,
                    SOLNOTECInvoke_IndicatorLight_SetColor,
                    (args) => entity.LedSetColor((string)args[SOLNOTECIndicatorLightArguments.COLOR]));

            if (entity.hasSetColorRgb)
                AddMethod(
                    SOLNOTECIndicatorLightMethods.SET_COLOR_RGB,
                    SOLNOTECInvoke_IndicatorLight_SetColorRgb,
                    (args) => entity.LedSetColorRgb((string)args[SOLNOTECIndicatorLightArguments.COLOR_RGB]));

            // Only intensity goes through CheckNumberValue. A host value is unwrapped and checked,
            // then converted to double, so an int 1 becomes 1.0. A non-number throws with a
            // message built from the source text passed here.
            if (entity.hasSetIntensity)
                AddMethod(
                    SOLNOTECIndicatorLightMethods.SET_INTENSITY,
                    SOLNOTECInvoke_IndicatorLight_SetIntensity,
                    (args) => entity.LedSetIntensity(Convert.ToDouble(CheckNumberValue(args[SOLNOTECIndicatorLightArguments.INTENSITY], "SOLNOTECInvoke: " + SOLNOTECInvoke_IndicatorLight_SetIntensity.ToString()))));
        }

        // The setups of the commands above: each declares the command's parameter under its argument name.
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_CustomCommand_SendData = (a) => a.AddParameter<string>(SOLNOTECCustomCommandArguments.DATA);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_Configure = (a) => a.AddParameter<string>(SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_SetTime = (a) => a.AddParameter<long>(SOLNOTECDeviceAutoPowerOffArguments.TIME);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_SetName = (a) => a.AddParameter<string>(SOLNOTECDeviceNameArguments.NAME);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_SetReadyTimeAfterPowerOff = (a) => a.AddParameter<long>(SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_OFF);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_SetReadyTimeAfterPowerOn = (a) => a.AddParameter<long>(SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_ON);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_Device_SetMode = (a) => a.AddParameter<string>(SOLNOTECDevicePowerSavingArguments.MODE);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_IndicatorLight_SetColor = (a) => a.AddParameter<string>(SOLNOTECIndicatorLightArguments.COLOR);
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_IndicatorLight_SetColorRgb = (a) => a.AddParameter<string>(SOLNOTECIndicatorLightArguments.COLOR_RGB);
        /// <summary>
        /// Intensity is the only parameter declared as double, and its invoke lambda is the only
        /// one that checks the number it receives.
        /// </summary>
        private readonly Action<SOLNOTECAction> SOLNOTECInvoke_IndicatorLight_SetIntensity = (a) => a.AddParameter<double>(SOLNOTECIndicatorLightArguments.INTENSITY);

        /// <summary>
        /// The number a command parameter holds (a host value or a plain number).
        /// A value that is not a number throws, naming where it came from, so the command fails.
        /// </summary>
        private object CheckNumberValue(object value, string source)
        {
            // Unwraps one level: a DriverEntityValue yields its Value, and anything else is tested
            // as it is. A DriverEntityValue holding 0.75 and a bare double 0.75 both give 0.75.
            object number = value is DriverEntityValue ? ((DriverEntityValue)value).Value : value;
            if (number is sbyte || number is byte || number is short || number is ushort || number is int || number is uint ||
                number is long || number is ulong || number is float || number is double || number is decimal)
            {
                // Returned still boxed in its original type; the caller does the conversion to
                // double.
                return number;
            }

            // Null also ends here, since neither the unwrap nor any type test matches it, and
            // string concatenation shows it with nothing between the quotes.
            throw new ArgumentException(source + ": the value '" + number + "' is not a number.");
        }
    }
}

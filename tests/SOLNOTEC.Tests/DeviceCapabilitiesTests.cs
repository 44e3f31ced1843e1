/*
 * Tests that give a bare base device a few capability features, link it through
 * CPLLCSDKDeviceModel, and then check what the owner extension holds. The checks cover which value
 * keys and command names were registered, and how executed commands reach the feature callbacks or
 * write into feature fields. Each test first fills device.Capabilities, then calls Link, then
 * calls Execute. Registration happens during Link, so features set after it would not be seen.
 * Failures thrown during Link or Execute are collected in errors rather than thrown, so tests
 * assert on that list.
 */
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.SDK.EntityModel;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    // The register steps of CPLLCSDKCapabilities+Device.cs and SOLNOTEC.SDK.EntityModel.cs, reached
    // through Link, and their commands executed as the host does. No test sets the licence.
    public class DeviceCapabilitiesTests
    {
        /// <summary>
        /// isTesting is set on an owner built with null host arguments. xUnit builds a new instance
        /// of the class for each test, so owner, device and errors start fresh every time and
        /// nothing carries over between tests.
        /// </summary>
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
        private readonly SOLNOTECBaseDevice device = new SOLNOTECBaseDevice { ID = "1", Name = "Dev", isAvailable = true };
        /// <summary>
        /// Filled by the model's onException hook. Most tests expect it to stay empty; the
        /// intensity test expects a conversion message in it.
        /// </summary>
        private readonly List<string> errors = new List<string>();

        /// <summary>
        /// Builds a new model over the shared owner and device, routes its exceptions into errors,
        /// and links it. Call it after device.Capabilities is filled.
        /// </summary>
        private void Link()
        {
            var model = new CPLLCSDKDeviceModel(owner, device);
            model.onException = (area, ex) => errors.Add(ex.Message);
            model.Link();
        }

        /// <summary>
        /// Sends a command the way the host does, with at most one named parameter. When key is
        /// null the dictionary is empty rather than null. The return value is null on success, or
        /// DriverEntityCommandResult.Failure when the command cannot run.
        /// </summary>
        private object Execute(string command, string key = null, object value = null)
        {
            var parameters = new Dictionary<string, DriverEntityValue>();
            if (key != null)
            {
                parameters[key] = new DriverEntityValue(value);
            }

            return owner.ExecuteCommand(command, parameters);
        }

        [Fact]
        public void DeviceFeaturesRegisterTheirPropertiesAndCommands()
        {
            // Only the has-flags set here are expected to show up as values or commands after
            // Link.
            device.Capabilities.batteryInformation = new SOLNOTECBatteryInformation { hasLevel = true, hasIsCharging = true };
            device.Capabilities.devicePowerSaving = new SOLNOTECDevicePowerSaving { hasMode = true, hasSleep = true, supportedModes = new List<string> { "eco" } };
            device.Capabilities.deviceIdentification = new SOLNOTECDeviceIdentification { hasIsIdentifying = true, hasStartIdentifying = true };

            Link();

            Assert.True(owner.Values.ContainsKey(SOLNOTECBatteryInformationProperties.LEVEL));
            Assert.True(owner.Values.ContainsKey(SOLNOTECBatteryInformationProperties.IS_CHARGING));
            Assert.True(owner.Values.ContainsKey(SOLNOTECDevicePowerSavingProperties.MODE));
            // The test expects a value under the power-saving argument name as well as the MODE
            // property.
            Assert.True(owner.Values.ContainsKey(SOLNOTECDevicePowerSavingArguments.MODE));
            Assert.True(owner.Values.ContainsKey(SOLNOTECDeviceIdentificationProperties.IS_IDENTIFYING));
            Assert.Contains(SOLNOTECDevicePowerSavingMethods.SLEEP, owner.Commands);
            Assert.Contains(SOLNOTECDeviceIdentificationMethods.START_IDENTIFYING, owner.Commands);
            // hasWake is never set, so WAKE must not be registered even though SLEEP from the same
            // feature is.
            Assert.DoesNotContain(SOLNOTECDevicePowerSavingMethods.WAKE, owner.Commands);
            Assert.Empty(errors);
        }

        [Fact]
        public void PanelLockPowerAndCustomCommandsReachTheFeatureCallbacks()
        {
            var calls = new List<string>();
            // hasEnablePanelLock is set but there is no onEnablePanelLock callback, so
            // ENABLE_PANEL_LOCK is expected to fail.
            device.Capabilities.controlPanel = new SOLNOTECControlPanel
            {
                hasDisablePanelLock = true, hasEnablePanelLock = true, onDisablePanelLock = () => calls.Add("unlock")
            };
            // The same pattern applies here: OFF and TOGGLE have callbacks, while ON only has its
            // flag and is expected to return Failure.
            device.Capabilities.devicePower = new SOLNOTECDevicePower
            {
                hasOff = true, hasOn = true, hasToggle = true, onOff = () => calls.Add("off"), onToggle = () => calls.Add("toggle")
            };
            device.Capabilities.customCommand = new SOLNOTECCustomCommand { hasSendData = true, onSendData = data => calls.Add("send " + data) };

            Link();

            Assert.Null(Execute(SOLNOTECControlPanelMethods.DISABLE_PANEL_LOCK));
            Assert.Same(DriverEntityCommandResult.Failure, Execute(SOLNOTECControlPanelMethods.ENABLE_PANEL_LOCK));
            Assert.Null(Execute(SOLNOTECDevicePowerMethods.OFF));
            Assert.Same(DriverEntityCommandResult.Failure, Execute(SOLNOTECDevicePowerMethods.ON));
            Assert.Null(Execute(SOLNOTECDevicePowerMethods.TOGGLE));
            Assert.Null(Execute(SOLNOTECCustomCommandMethods.SEND_DATA, SOLNOTECCustomCommandArguments.DATA, "PING"));
            // Only the commands whose callbacks ran appear, in execution order. The data argument
            // "PING" arrives as the callback's string.
            Assert.Equal(new[] { "unlock", "off", "toggle", "send PING" }, calls);
        }

        [Fact]
        public void DeviceLevelCommandsStoreTheirValuesInTheFeatures()
        {
            // None of these features has a callback for the commands below. The tests expect each
            // command to return null and to store its argument in the matching feature field.
            device.Capabilities.deviceAutoPowerOff = new SOLNOTECDeviceAutoPowerOff
            {
                hasConfigure = true, hasSetTime = true, supportedConfigurations = new List<string> { "never", "timed" }
            };
            device.Capabilities.deviceName = new SOLNOTECDeviceName { hasSetName = true };
            device.Capabilities.devicePower = new SOLNOTECDevicePower { hasSetReadyTimeAfterPowerOff = true, hasSetReadyTimeAfterPowerOn = true };

            Link();

            Assert.Null(Execute(SOLNOTECDeviceAutoPowerOffMethods.CONFIGURE, SOLNOTECDeviceAutoPowerOffArguments.CONFIGURATION, "timed"));
            // Passed as a long. The test expects time to read back 600, and 1500L and 2500L to
            // land in the two ready-time fields.
            Assert.Null(Execute(SOLNOTECDeviceAutoPowerOffMethods.SET_TIME, SOLNOTECDeviceAutoPowerOffArguments.TIME, 600L));
            Assert.Null(Execute(SOLNOTECDeviceNameMethods.SET_NAME, SOLNOTECDeviceNameArguments.NAME, "Kitchen"));
            Assert.Null(Execute(SOLNOTECDevicePowerMethods.SET_READY_TIME_AFTER_POWER_OFF, SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_OFF, 1500L));
            Assert.Null(Execute(SOLNOTECDevicePowerMethods.SET_READY_TIME_AFTER_POWER_ON, SOLNOTECDevicePowerArguments.READY_TIME_AFTER_POWER_ON, 2500L));

            Assert.Equal("timed", device.Capabilities.deviceAutoPowerOff.configuration);
            Assert.Equal(600, device.Capabilities.deviceAutoPowerOff.time);
            Assert.Equal("Kitchen", device.Capabilities.deviceName.name);
            Assert.Equal(1500, device.Capabilities.devicePower.readyTimeAfterPowerOff);
            Assert.Equal(2500, device.Capabilities.devicePower.readyTimeAfterPowerOn);
        }

        [Fact]
        public void IndicatorIntensityTakesANumberAndFailsOnAnythingElse()
        {
            var intensities = new List<double>();
            // The intensity range is 0 to 1 and the setter passes each converted value straight to
            // the list.
            device.Capabilities.indicatorLight = new SOLNOTECIndicatorLight
            {
                hasSetIntensity = true, intensityRange = new SOLNOTECRange { min = 0, max = 1 }, onSetIntensity = intensities.Add
            };

            Link();

            Assert.Null(Execute(SOLNOTECIndicatorLightMethods.SET_INTENSITY, SOLNOTECIndicatorLightArguments.INTENSITY, 0.25));
            // A string that cannot be read as a number returns Failure and never reaches
            // onSetIntensity. The list holds only 0.25, and the conversion message ends up in
            // errors through onException.
            Assert.Same(DriverEntityCommandResult.Failure, Execute(SOLNOTECIndicatorLightMethods.SET_INTENSITY, SOLNOTECIndicatorLightArguments.INTENSITY, "bright"));
            Assert.Equal(new[] { 0.25 }, intensities);
            Assert.Contains(errors, e => e.Contains("'bright' is not a number"));
        }

        [Fact]
        public void MenuAndKeypadButtonsReachTheirCallbacks()
        {
            var calls = new List<string>();
            // hasPageDown has no onPageDown callback, so "pageDown" is expected to fail while
            // "back" succeeds.
            device.Capabilities.menuButton = new SOLNOTECMenuButton { hasBack = true, hasPageDown = true, onBack = () => calls.Add("back") };
            // Digit keys share a single onNumber callback. hasNumber7 enables the key, and "pound"
            // is flagged without a callback.
            device.Capabilities.numericKeypad = new SOLNOTECNumericKeypad
            {
                hasNumberEnter = true, hasNumber7 = true, hasPound = true,
                onNumberEnter = () => calls.Add("enter"), onNumber = n => calls.Add("number " + n)
            };

            Link();

            Assert.Null(Execute("back"));
            Assert.Same(DriverEntityCommandResult.Failure, Execute("pageDown"));
            Assert.Null(Execute("enter"));
            // The command and its argument are both named "number". The value 7L reaches onNumber
            // and is logged as "number 7".
            Assert.Null(Execute("number", "number", 7L));
            Assert.Same(DriverEntityCommandResult.Failure, Execute("pound"));
            Assert.Equal(new[] { "back", "enter", "number 7" }, calls);
        }

        [Fact]
        public void MediaStreamCommandsPassTheStreamAndLocation()
        {
            var calls = new List<string>();
            // Commands here take the stream id, and setDecodingLocation also takes a location.
            // That is why that call builds its two-entry dictionary directly instead of going
            // through Execute.
            device.Capabilities.mediaStream = new SOLNOTECMediaStream
            {
                hasDecoders = true, hasSetDecodingLocation = true, hasStopEncoding = true,
                onSetDecodingLocation = (id, location) => calls.Add(id + " " + location), onStopEncoding = id => calls.Add("stop " + id)
            };

            Link();

            // hasDecoders is expected to publish a "decoders" value.
            Assert.True(owner.Values.ContainsKey("decoders"));
            Assert.Null(owner.ExecuteCommand("setDecodingLocation", new Dictionary<string, DriverEntityValue>
            {
                ["decoderId"] = new DriverEntityValue("dec1"), ["location"] = new DriverEntityValue("rtsp://room")
            }));
            Assert.Null(Execute("stopEncoding", "encoderId", "enc2"));
            Assert.Equal(new[] { "dec1 rtsp://room", "stop enc2" }, calls);
        }

        [Fact]
        public void DimmerLevelsGetRangeAndValuePropertiesAndSetCommands()
        {
            var levels = new List<double>();
            // Each level gets a range value under "maxLevelRange"/"minLevelRange" and a current
            // value under "maxLevel"/"minLevel". Only the maximum has a set command and callback.
            device.Capabilities.lightDimmerConfiguration = new SOLNOTECLightDimmerConfiguration
            {
                hasMaximumLevel = true, hasMinimumLevel = true, hasSetMaximumLevel = true,
                maximumLevelRange = new SOLNOTECRange { min = 50, max = 100 }, minimumLevelRange = new SOLNOTECRange { min = 0, max = 50 }, onSetMaximumLevel = levels.Add
            };

            Link();

            Assert.IsType<DriverEntityValueRange>(owner.Values["maxLevelRange"]);
            Assert.IsType<DriverEntityValueRange>(owner.Values["minLevelRange"]);
            Assert.True(owner.Values.ContainsKey("maxLevel"));
            Assert.True(owner.Values.ContainsKey("minLevel"));
            // The argument is sent as the long 80 and is expected to reach onSetMaximumLevel as
            // the double 80.0.
            Assert.Null(Execute("setMaximumLevel", "maxLevel", 80L));
            Assert.Equal(new[] { 80.0 }, levels);
        }

        [Fact]
        public void OccupancyAndNetworkPortCommandsConvertTheirParameters()
        {
            var calls = new List<string>();
            // The programmatic-timeout flags map to the "sensorActiveTimeout" names. The timeout
            // type command is registered as "setType" with a "type" argument.
            device.Capabilities.occupancySensorConfiguration = new SOLNOTECOccupancySensorConfiguration
            {
                hasProgrammaticTimeout = true, hasSetProgrammaticTimeout = true, hasSetTimeoutType = true, programmaticTimeoutRange = new SOLNOTECRange { min = 60, max = 3600 },
                onSetProgrammaticTimeout = t => calls.Add("timeout " + t), onSetTimeoutType = t => calls.Add("type " + t)
            };
            // Only onDisable is given, so "enable" is expected to fail.
            device.Capabilities.networkPort = new SOLNOTECNetworkPort { hasDisable = true, hasEnable = true, onDisable = () => calls.Add("disable") };

            Link();

            Assert.True(owner.Values.ContainsKey("sensorActiveTimeoutRange") && owner.Values.ContainsKey("sensorActiveTimeout"));
            Assert.Null(Execute("setSensorActiveTimeout", "sensorActiveTimeout", 300L));
            Assert.Null(Execute("setType", "type", "programmatic"));
            Assert.Null(Execute("disable"));
            Assert.Same(DriverEntityCommandResult.Failure, Execute("enable"));
            // 300L arrives at the timeout callback and prints as "timeout 300". The type string
            // passes through unchanged.
            Assert.Equal(new[] { "timeout 300", "type programmatic", "disable" }, calls);
        }
    }
}

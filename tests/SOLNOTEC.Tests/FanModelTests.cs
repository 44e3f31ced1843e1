/*
 * Tests of CPLLCSDKDeviceFanModel over a recording fan device and a test-mode owner. They check
 * the values and commands published by Link, and the fan speed choices built from the fan's speed
 * range. They also check that, with no licence set, every fan command returns null yet reaches no
 * driver override and changes no state. Other tests follow the commands' log lines, availability
 * after the SDK licence answer, and the polling lifecycle shared with the base device model.
 */
using System.Collections.Generic;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.SDK.Definitions;
using SOLNOTEC.SDK.Device;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class FanModelTests
    {
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "fan") { isTesting = true };
        /// <summary>
        /// Speed runs from 1 to 3 in steps of 1, and there are two presets. Each test starts from
        /// this fan because xUnit creates a new instance of the class per test.
        /// </summary>
        private readonly RecordingFan fan = new RecordingFan
        {
            ID = "2", Name = "Fan", Manufacturer = "Acme", Model = "F1", isAvailable = true,
            hasSetSpeed = true, hasDirection = true, hasEco = true, hasPresets = true,
            speed = new SOLNOTECRange { min = 1, max = 3, step = 1 }, presets = new List<string> { "Breeze", "Sleep" }
        };

        [Fact]
        public void LinkPublishesTheFanPropertiesCommandsAndCapabilities()
        {
            fan.Capabilities.deviceInformation = new SOLNOTECDeviceInformation { hasManufacturer = true };
            new CPLLCSDKDeviceFanModel(owner, fan).Link();

            Assert.All(new[] { "IsAvailable", "IsOnline", "OnState", "Speed", "SpeedState", "Direction", "Eco", "Preset", "PresetState" },
                name => Assert.True(owner.Values.ContainsKey(name), name));
            // For the range 1..3, the published speed list is Off followed by Low, Medium and
            // High.
            Assert.Equal(new[] { FanSpeed.Off, FanSpeed.Low, FanSpeed.Medium, FanSpeed.High }, (IEnumerable<FanSpeed>)owner.Values["Speed"]);
            // Presets are published as available values whose Value strings match the fan's preset
            // names, in order.
            Assert.Equal(fan.presets, ((IEnumerable<DriverEntityAvailableValue>)owner.Values["Preset"]).Select(v => v.Value));
            Assert.All(new[] { "ON", "OFF", "SetSpeed", "REV", "FWD", "E-ON", "E-Off", "SetPreset" }, name => Assert.Contains(name, owner.Commands));
            Assert.True(owner.Values.ContainsKey("manufacturer"));
            // A single definition change is expected for the whole Link, as with the base device
            // model.
            Assert.Equal(1, owner.DefinitionChangedCount);
        }

        /// <summary>
        /// Worked cases: 0..1 gives Off and High only, 1..4 adds MediumLow and MediumHigh around
        /// the middle, and 1..10 gives Off plus five levels.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 1, new[] { FanSpeed.Off, FanSpeed.High })]
        [InlineData(1, 4, 1, new[] { FanSpeed.Off, FanSpeed.Low, FanSpeed.MediumLow, FanSpeed.MediumHigh, FanSpeed.High })]
        [InlineData(1, 10, 1, new[] { FanSpeed.Off, FanSpeed.Low, FanSpeed.MediumLow, FanSpeed.Medium, FanSpeed.MediumHigh, FanSpeed.High })]
        public void SpeedOffersOffAndTheLayoutOfTheFansRange(double min, double max, double step, FanSpeed[] offered)
        {
            fan.speed = new SOLNOTECRange { min = min, max = max, step = step };
            new CPLLCSDKDeviceFanModel(owner, fan).Link();

            Assert.Equal(offered, (IEnumerable<FanSpeed>)owner.Values["Speed"]);
        }

        [Fact]
        public void FanCommandsStopAtTheLicenceGateAndChangeNothing()
        {
            new CPLLCSDKDeviceFanModel(owner, fan).Link();

            // The licence is never set, so each command is expected to return null and still leave
            // the fan untouched.
            foreach (string command in new[] { "ON", "OFF", "REV", "FWD", "E-ON", "E-Off" })
            {
                Assert.Null(owner.ExecuteCommand(command, null));
            }
            // Here the speed is sent as its enum name; another test sends the enum's long value
            // instead.
            Assert.Null(owner.ExecuteCommand("SetSpeed", Value(FanSpeed.Medium.ToString())));
            Assert.Null(owner.ExecuteCommand("SetPreset", Value("Sleep")));

            // No override ran, isOn, isReverse and eco stay false, speed stays 0, preset stays
            // null, and OnState is never published.
            Assert.Empty(fan.Calls);
            Assert.False(fan.isOn || fan.isReverse || fan.eco);
            Assert.Equal(0, fan.speed.value);
            Assert.Null(fan.preset);
            Assert.Null(owner.Values["OnState"]);
        }

        [Fact]
        public void CommandsReachTheirHandlersWithTheirValues()
        {
            var log = new List<string>();
            // onConsole is set through the model's initializer so that the handler log lines can
            // be inspected.
            var model = new CPLLCSDKDeviceFanModel(owner, fan) { onConsole = log.Add };
            model.Link();

            owner.ExecuteCommand("REV", null);
            owner.ExecuteCommand("FWD", null);
            // The speed is sent as the long value of MediumHigh. The log line below shows it
            // converted back to the name.
            owner.ExecuteCommand("SetSpeed", new Dictionary<string, DriverEntityValue> { ["Value"] = new DriverEntityValue((long)FanSpeed.MediumHigh) });
            owner.ExecuteCommand("SetPreset", Value("Breeze"));

            // the value each direction handler stores in isReverse, logged before the licence gate: REV, then FWD
            Assert.Equal(new[] { "True", "False" }, log.Where(line => line.StartsWith("handleSetDirection")).Select(line => line.Split(' ')[3]));
            // Each handleAction line names the fan, the command and the converted value.
            Assert.Contains(log, line => line.StartsWith("handleAction Fan name SetSpeed value MediumHigh"));
            Assert.Contains(log, line => line.StartsWith("handleAction Fan name SetPreset value Breeze"));
        }

        [Fact]
        public void LicenceAnswerSetsAvailabilityAndUpdateStopsAtTheGate()
        {
            // isOn is true on the device, but the assertion below expects OnState to stay null
            // after Update.
            fan.isOn = true;
            var model = new CPLLCSDKDeviceFanModel(owner, fan);
            model.Link();

            // As in the base model test, the SDK answer goes to the owner, and the owner's
            // isLicensed then goes to the model.
            owner.licenseStateChanged(Crestron.DeviceDrivers.SDK.DriverLicense.IsLicensed("fan"));
            model.licenseStateChanged(owner.isLicensed);
            model.Update();

            Assert.Equal(false, owner.Values["IsAvailable"]);
            Assert.Null(owner.Values["OnState"]);
            Assert.Null(owner.Values["SpeedState"]);
        }

        [Fact]
        public void PollingIsEstablishedStartedByInitializationAndStoppedByDispose()
        {
            fan.hasPolling = true;
            var model = new CPLLCSDKDeviceFanModel(owner, fan);
            model.establishAttributes(values => true);
            Assert.Contains(fan, owner.ExtensionSteps.Polled);
            Assert.Contains("Force establish for polling driver", owner.ExtensionSteps.Steps);

            model.Link();
            fan.isAvailable = false;
            // Polling is stopped so that only handleInitialization can restart it. IsOnline then
            // follows isAvailable, which is now false.
            owner.stopPolling();
            model.handleInitialization();
            Assert.True(owner.isPolling);
            Assert.Equal(false, owner.Values["IsOnline"]);

            model.Dispose();
            Assert.False(owner.isPolling);
        }

        /// <summary>
        /// Wraps one string as the "Value" parameter, the key these fan commands read.
        /// </summary>
        private static Dictionary<string, DriverEntityValue> Value(string value)
        {
            return new Dictionary<string, DriverEntityValue> { ["Value"] = new DriverEntityValue(value) };
        }

        /// <summary>
        /// Records every driver call, so an empty Calls list proves that a command never got past
        /// the model.
        /// </summary>
        private class RecordingFan : SOLNOTECFanDevice
        {
            public readonly List<string> Calls = new List<string>();
            public override void setOn() { Calls.Add("on"); }
            public override void setOff() { Calls.Add("off"); }
            public override void setFanSpeed(long newSpeed) { Calls.Add("speed " + newSpeed); }
            public override void setFanDirection(bool newReverse) { Calls.Add("reverse " + newReverse); }
            public override void setFanEco(bool newEco) { Calls.Add("eco " + newEco); }
            public override void setFanPreset(string newPreset) { Calls.Add("preset " + newPreset); }
        }
    }
}

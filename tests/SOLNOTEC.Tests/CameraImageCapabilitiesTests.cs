/*
 * Checks camera, image, scene and media capabilities in one pattern. A test sets one capability on
 * the device field: its has flags declare which values and commands it offers, and its on
 * callbacks receive the commands. Link then builds a CPLLCSDKDeviceModel over owner and device.
 * xUnit creates a new instance of the class for every test, so owner and device are new each time
 * and Link runs once, after the capability is set. The tests expect null for a command whose
 * callback is set and Failure for a declared command without one.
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
    public class CameraImageCapabilitiesTests
    {
        /// <summary>
        /// Shared by Link and the assertions; each test reads values and commands back from this
        /// owner.
        /// </summary>
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
        private readonly SOLNOTECBaseDevice device = new SOLNOTECBaseDevice { ID = "1", Name = "Dev", isAvailable = true };

        /// <summary>
        /// Must run after the test sets its capability; the model is not kept, and only owner is
        /// inspected afterwards.
        /// </summary>
        private void Link()
        {
            var model = new CPLLCSDKDeviceModel(owner, device);
            model.Link();
        }

        /// <summary>
        /// Builds a single-entry parameter set; tests that need more parameters add entries to the
        /// returned dictionary.
        /// </summary>
        private static Dictionary<string, DriverEntityValue> Args(string key, object value)
        {
            return new Dictionary<string, DriverEntityValue> { [key] = new DriverEntityValue(value) };
        }

        [Fact]
        public void CameraExposureCommandsReachTheCallbacksWithConvertedValuesAndFailWithoutOne()
        {
            double gain = -1;
            SOLNOTECCommandFunction? iris = null;
            device.Capabilities.cameraExposure = new SOLNOTECCameraExposure
            {
                hasGain = true, hasSetGain = true, hasLowerIris = true, hasRaiseGain = true,
                onSetGain = v => gain = v, onLowerIris = f => iris = f
            };
            Link();

            Assert.True(owner.Values.ContainsKey("gain") && owner.Values.ContainsKey("gainRange"));
            // The gain arrives as the double 0.25 and is expected to reach onSetGain unchanged.
            Assert.Null(owner.ExecuteCommand("setGain", Args("gain", 0.25)));
            Assert.Equal(0.25, gain);
            // The string "hold" is expected to convert to SOLNOTECCommandFunction.hold.
            Assert.Null(owner.ExecuteCommand("lowerIris", Args("function", "hold")));
            Assert.Equal(SOLNOTECCommandFunction.hold, iris);
            // hasRaiseGain declares the command but no callback is set for it, so the expected
            // result is Failure.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("raiseGain", null));
        }

        [Fact]
        public void CameraBrightnessSetAndLowerTakeTheDeclaredParameters()
        {
            double level = -1;
            SOLNOTECCommandFunction? lowered = null;
            // No has flags are set on this capability, yet the test still expects level,
            // levelRange and both commands.
            device.Capabilities.cameraBrightness = new SOLNOTECCameraBrightness
            {
                onSet = v => level = v, onLower = f => lowered = f
            };
            Link();

            Assert.True(owner.Values.ContainsKey("level") && owner.Values.ContainsKey("levelRange"));
            Assert.Null(owner.ExecuteCommand("set", Args("level", 0.75)));
            Assert.Equal(0.75, level);
            // With no parameters the function is expected to default to press.
            Assert.Null(owner.ExecuteCommand("lower", null));
            Assert.Equal(SOLNOTECCommandFunction.press, lowered);
        }

        [Fact]
        public void SceneControllerRecallsANumberedSceneByIndexAndType()
        {
            var recalled = new List<int>();
            device.Capabilities.sceneController = new SOLNOTECSceneController
            {
                hasRecallScene = true, hasNumberedScenes = true, numberedScenes = new SOLNOTECRange { min = 1, max = 8, step = 1 },
                onRecallScene = (index, type) => { recalled.Add(index); recalled.Add(type); }
            };
            Link();

            Assert.True(owner.Values.ContainsKey("numberedScenes"));
            // No saveScene flag is set, so the command is expected to be absent.
            Assert.DoesNotContain("saveScene", owner.Commands);
            // index goes in as the long 3L and type as the string "shades"; the callback is
            // expected to receive 3 and the shades value of SOLNOTECSceneControllerSceneType,
            // stored here as its int.
            var args = Args("index", 3L);
            args["type"] = new DriverEntityValue("shades");
            Assert.Null(owner.ExecuteCommand("recallScene", args));
            Assert.Equal(new[] { 3, (int)SOLNOTECSceneControllerSceneType.shades }, recalled);
        }

        [Fact]
        public void CameraPrivacyRegistersItsValuesWithoutTheFlagPrefixAndRunsItsCommands()
        {
            int autoOn = 0;
            device.Capabilities.cameraPrivacy = new SOLNOTECCameraPrivacy
            {
                hasIsAutoModeEnabled = true, hasIsEnabled = true, hasEnableAutoMode = true, hasDisable = true,
                onEnableAutoMode = () => autoOn++
            };
            Link();

            // The values are expected under the names that follow the has prefix:
            // hasIsAutoModeEnabled gives isAutoModeEnabled.
            Assert.True(owner.Values.ContainsKey("isAutoModeEnabled") && owner.Values.ContainsKey("isEnabled"));
            Assert.Null(owner.ExecuteCommand("enableAutoMode", null));
            Assert.Equal(1, autoOn);
            // disable is declared by hasDisable but has no callback, so it is expected to fail.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("disable", null));
        }

        [Fact]
        public void CameraTrackingFramingSetsTheNamedProfile()
        {
            string profile = null;
            device.Capabilities.cameraTrackingFraming = new SOLNOTECCameraTrackingFraming
            {
                hasActiveProfile = true, hasSetProfile = true, supportedProfiles = new List<string> { "speaker", "group" },
                onSetProfile = p => profile = p
            };
            Link();

            Assert.True(owner.Values.ContainsKey("activeProfile") && owner.Values.ContainsKey("supportedProfiles"));
            // SetProfile takes the profile name from the profileName parameter.
            Assert.Null(owner.ExecuteCommand("SetProfile", Args("profileName", "group")));
            Assert.Equal("group", profile);
        }

        [Fact]
        public void ImageConfigurationUsesTheHostNamesForTheLevelsHeldUnderOtherNames()
        {
            double blue = -1;
            device.Capabilities.imageConfiguration = new SOLNOTECImageConfiguration
            {
                hasWhiteBalanceBlue = true, hasSetWhiteBalanceBlue = true, hasNoiseReduction = true,
                onSetWhiteBalanceBlue = v => blue = v
            };
            Link();

            // The host names differ from the capability's own: white balance blue is blueLevel
            // with rgbLevelRange, and noise reduction is noiseReductionLevel with its own range.
            // Passing name as the message makes a failure report which key is missing.
            Assert.All(new[] { "blueLevel", "rgbLevelRange", "noiseReductionLevel", "noiseReductionLevelRange" },
                name => Assert.True(owner.Values.ContainsKey(name), name));
            // The level for SetBlueLevel comes from the specification parameter.
            Assert.Null(owner.ExecuteCommand("SetBlueLevel", Args("specification", 0.5)));
            Assert.Equal(0.5, blue);
        }

        [Fact]
        public void ImageZoomInTakesTheDeclaredBumpAndSetModeConvertsTheEnum()
        {
            var bumps = new List<bool>();
            SOLNOTECImageZoomZoomMode? mode = null;
            device.Capabilities.imageZoom = new SOLNOTECImageZoom
            {
                hasIn = true, hasSetMode = true, onIn = b => bumps.Add(b), onSetMode = m => mode = m
            };
            Link();

            // Without parameters bump is expected to be false; with Args("bump", true) it is true,
            // giving [false, true].
            Assert.Null(owner.ExecuteCommand("in", null));
            Assert.Null(owner.ExecuteCommand("in", Args("bump", true)));
            Assert.Equal(new[] { false, true }, bumps);
            // The mode arrives as the string "digital" and is expected to convert to
            // SOLNOTECImageZoomZoomMode.digital.
            Assert.Null(owner.ExecuteCommand("setMode", Args("mode", "digital")));
            Assert.Equal(SOLNOTECImageZoomZoomMode.digital, mode);
        }

        [Fact]
        public void MediaDeviceRoutePassesTheFiveParameters()
        {
            string routed = null;
            device.Capabilities.mediaDevice = new SOLNOTECMediaDevice
            {
                hasRoute = true, hasNodes = true,
                onRoute = (channel, connector, type, node, subscribe) => routed = channel + " " + connector + " " + type + " " + node + " " + subscribe
            };
            Link();

            Assert.True(owner.Values.ContainsKey("nodes"));
            // Five parameters: channel as the long 2L, then connectorId, nodeSelectorType, nodeId
            // and subscribe. The callback joins them, with the bool printed as "True".
            var args = Args("channel", 2L);
            args["connectorId"] = new DriverEntityValue("hdmi1");
            args["nodeSelectorType"] = new DriverEntityValue("node");
            args["nodeId"] = new DriverEntityValue("n7");
            args["subscribe"] = new DriverEntityValue(true);
            Assert.Null(owner.ExecuteCommand("route", args));
            Assert.Equal("2 hdmi1 node n7 True", routed);
        }

        [Fact]
        public void MediaSignalEnablesAudioActiveAndFailsWithoutTheDisableCallback()
        {
            int enabled = 0;
            device.Capabilities.mediaSignal = new SOLNOTECMediaSignal
            {
                hasIsAudioActive = true, hasEnableIsAudioActive = true, hasDisableIsAudioActive = true,
                onEnableIsAudioActive = () => enabled++
            };
            Link();

            // audioActiveThresholdUnits is expected even though only the isAudioActive flags are
            // set.
            Assert.True(owner.Values.ContainsKey("isAudioActive") && owner.Values.ContainsKey("audioActiveThresholdUnits"));
            Assert.Null(owner.ExecuteCommand("enableIsAudioActive", null));
            Assert.Equal(1, enabled);
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("disableIsAudioActive", null));
        }
    }
}

/*
 * Exercises the Setup methods on the capabilities of a CPLLCSDKDeviceModel that is built but never
 * linked. Each Setup call is expected to hand a feature's commands, states and extension data to
 * owner under names of the form feature:member. The host side is then driven through owner's
 * Commands, States, ReadState, GetExtensionData, SetExtensionData and ExecuteCommand. xUnit
 * creates a new instance of the class, and so a new owner, for every test.
 */
using System;
using Crestron.DeviceDrivers.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.EntityModel;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class CsfModelTests
    {
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
        private readonly CPLLCSDKCapabilities capabilities;

        /// <summary>
        /// Only the capabilities are kept; the model itself is not stored and Link is never called.
        /// </summary>
        public CsfModelTests()
        {
            var device = new SOLNOTECBaseDevice { ID = "1", Name = "Camera", isAvailable = true };
            capabilities = new CPLLCSDKDeviceModel(owner, device).Capabilities;
        }

        [Fact]
        public void SetupHandsTheFeatureCommandsAndStatesToTheHost()
        {
            var focus = capabilities.SetupImageFocus();

            Assert.NotNull(focus);
            Assert.Contains("imageFocus:disableAutoAdjust", owner.Commands);
            Assert.Contains("imageFocus:enableAutoAdjust", owner.Commands);
            Assert.Contains("imageFocus:trigger", owner.Commands);
            Assert.Contains("imageFocus:isAutoAdjustEnabled", owner.States);
        }

        [Fact]
        public void CsfCommandsStopAtTheLicenceGate()
        {
            int triggers = 0;
            var focus = capabilities.SetupImageFocus();
            focus.onTrigger = () => triggers++;
            focus.isAutoAdjustEnabled = true;

            // Every command is expected to fail, whether it runs through owner or trigger is
            // called directly. Neither the callback count nor isAutoAdjustEnabled changes.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("imageFocus:trigger", null));
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("imageFocus:disableAutoAdjust", null));
            Assert.Same(DriverEntityCommandResult.Failure, focus.trigger("imageFocus:trigger", null));
            Assert.Equal(0, triggers);
            Assert.True(focus.isAutoAdjustEnabled);
        }

        [Fact]
        public void HostReadsDynamicStatesThroughTheirGetters()
        {
            var button = capabilities.SetupMediaMenuButton();
            var voice = capabilities.SetupVoiceControl();

            // The test expects each ReadState to go through the state's getter, so the later
            // assignments show up: false before them, true after.
            Assert.Equal(false, owner.ReadState("mediaMenuButton:isDisabled"));
            button.isDisabled = true;
            button.isActive = true;
            voice.sessionInProgress = true;

            Assert.Equal(true, owner.ReadState("mediaMenuButton:isDisabled"));
            Assert.Equal(true, owner.ReadState("mediaMenuButton:isActive"));
            Assert.Equal(true, owner.ReadState("voiceControl:sessionInProgress"));
        }

        [Fact]
        public void HostGetsAndSetsExtensionDataWithinItsConstraints()
        {
            var zoom = capabilities.SetupImageZoom();
            zoom.levelRange = new SOLNOTECRange { min = 1, max = 10 };
            zoom.level = 2;
            var powerOff = capabilities.SetupDeviceAutoPowerOff();
            powerOff.idleTimeoutMinutesMin = 5;
            powerOff.idleTimeoutMinutesMax = 60;

            // The level set as 2 reads back as a ushort. 7 lies within levelRange 1 to 10 and is
            // accepted, while 11 is above the max and refused, so the level stays 7.
            Assert.Equal((ushort) 2, owner.GetExtensionData("imageZoom:level"));
            Assert.True(owner.SetExtensionData("imageZoom:level", 7));
            Assert.False(owner.SetExtensionData("imageZoom:level", 11));
            Assert.Equal(7d, zoom.level);
            // Trace: 30 lies between idleTimeoutMinutesMin 5 and idleTimeoutMinutesMax 60 and is
            // kept; 2 is below 5 and refused, so the value reads back as the float 30.
            Assert.True(owner.SetExtensionData("deviceAutoPowerOff:idleTimeoutMinutes", 30));
            Assert.False(owner.SetExtensionData("deviceAutoPowerOff:idleTimeoutMinutes", 2));
            Assert.Equal(30f, owner.GetExtensionData("deviceAutoPowerOff:idleTimeoutMinutes"));
        }

        [Fact]
        public void DeviceChildIsRegisteredOncePerIdAndNeedsAnId()
        {
            var first = capabilities.SetupDeviceChild("child-1");

            // Setup with an id already used returns the same instance, a new id gives a new one,
            // and an empty id throws ArgumentNullException.
            Assert.Same(first, capabilities.SetupDeviceChild("child-1"));
            Assert.NotSame(first, capabilities.SetupDeviceChild("child-2"));
            Assert.Throws<ArgumentNullException>(() => capabilities.SetupDeviceChild(string.Empty));
        }

        [Fact]
        public void AudioToneTogglesHaveCommandsOfTheirOwn()
        {
            capabilities.SetupAudioTone();

            Assert.Contains("audioTone:toggleControl", owner.Commands);
            Assert.Contains("audioTone:toggleLoudness", owner.Commands);
            // The test expects eight commands in all on this new owner, the two toggles among
            // them.
            Assert.Equal(8, owner.Commands.Count);
        }
    }
}

/*
 * Tests of the generic "feature/command" commands that a linked device gets for each capability
 * feature present on it. The tests cover which names are registered and how execution reaches a
 * feature callback. They also cover what happens with no callback: an on/off command sets the
 * feature state, while other commands fail. The remaining tests check repeated setName calls and
 * the removal of these commands on Dispose. Errors raised during Link or execution are collected
 * through onException and are expected to stay empty.
 */
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.BaseClass.EntityModel.AV;
using SOLNOTEC.SDK.EntityModel;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    // The "feature/command" table of CPLLCSDKCapabilities+CommandTable.cs,
    // registered when the device links and executed as the host does. No test sets the licence.
    public class FeatureCommandTests
    {
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
        private readonly SOLNOTECBaseDevice device = new SOLNOTECBaseDevice { ID = "1", Name = "Dev", isAvailable = true };
        /// <summary>
        /// Filled by onException. Each test that checks it expects no errors, including from
        /// failing commands.
        /// </summary>
        private readonly List<string> errors = new List<string>();

        /// <summary>
        /// Links a new model over the shared owner and device and returns it, so a test can Dispose
        /// it later.
        /// </summary>
        private CPLLCSDKDeviceModel Link()
        {
            var model = new CPLLCSDKDeviceModel(owner, device);
            model.onException = (area, ex) => errors.Add(ex.Message);
            model.Link();
            return model;
        }

        /// <summary>
        /// Always sends an empty, non-null parameter dictionary.
        /// </summary>
        private object Execute(string command)
        {
            return owner.ExecuteCommand(command, new Dictionary<string, DriverEntityValue>());
        }

        [Fact]
        public void LinkRegistersTheCommandsOfTheFeaturesTheDeviceHas()
        {
            // These features are created without any has-flags set, yet their commands are
            // expected to be registered.
            device.Capabilities.cameraExposure = new SOLNOTECCameraExposure();
            device.Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            device.Capabilities.auxiliaryDevice = new SOLNOTECAuxiliaryDevice();

            Link();

            Assert.Contains("cameraExposure/enableExposureCompensation", owner.Commands);
            Assert.Contains("mediaDevice/play", owner.Commands);
            Assert.Contains("auxiliaryDevice/enable", owner.Commands);
            // Features left null on the device register nothing.
            Assert.DoesNotContain("securitySystem/disarm", owner.Commands);
            Assert.DoesNotContain("mediaSignal/enableIsAudioActive", owner.Commands);
            Assert.Empty(errors);
        }

        [Fact]
        public void CommandsReachTheFeatureCallbacks()
        {
            var called = new List<string>();
            // onDisarm receives an argument whose Name is the full command path. channelDown
            // reaches onDown with a value that prints as "press".
            device.Capabilities.securitySystem = new SOLNOTECSecuritySystem { onDisarm = a => called.Add(a.Name) };
            device.Capabilities.mediaChannel = new SOLNOTECMediaChannel { onDown = f => called.Add("down " + f) };
            device.Capabilities.mediaSignal = new SOLNOTECMediaSignal { onEnableIsAudioActive = () => called.Add("audioActive") };
            Link();

            Assert.Null(Execute("securitySystem/disarm"));
            Assert.Null(Execute("mediaChannel/channelDown"));
            Assert.Null(Execute("mediaSignal/enableIsAudioActive"));

            Assert.Equal(new[] { "securitySystem/disarm", "down press", "audioActive" }, called);
        }

        [Fact]
        public void OnOffCommandWithoutCallbackSetsTheStateAndStopsAtTheLicenceGate()
        {
            var exposure = new SOLNOTECCameraExposure { hasIsExposureCompensationEnabled = true };
            device.Capabilities.cameraExposure = exposure;
            Link();

            // There is no callback, so the command is expected to set
            // isExposureCompensationEnabled on the feature itself. With no licence, the published
            // value stays null.
            Assert.Null(Execute("cameraExposure/enableExposureCompensation"));

            Assert.True(exposure.isExposureCompensationEnabled);
            Assert.Null(owner.Values["isExposureCompensationEnabled"]);
            Assert.Empty(errors);
        }

        [Fact]
        public void CommandWithoutCallbackFails()
        {
            // Without callbacks these commands return Failure but report no error.
            device.Capabilities.rebootController = new SOLNOTECRebootController();
            device.Capabilities.mediaSignal = new SOLNOTECMediaSignal();
            device.Capabilities.mediaDevice = new SOLNOTECMediaDevice();
            Link();

            Assert.Same(DriverEntityCommandResult.Failure, Execute("rebootController/reboot"));
            Assert.Same(DriverEntityCommandResult.Failure, Execute("mediaSignal/enableIsAudioClipping"));
            Assert.Same(DriverEntityCommandResult.Failure, Execute("mediaDevice/play"));
            Assert.Empty(errors);
        }

        [Fact]
        public void SetNameGivesTheDeviceTheRequestedName()
        {
            device.Capabilities.deviceName = new SOLNOTECDeviceName { name = "Old" };
            Link();

            // The same name is sent twice. The second call is also expected to succeed and leave
            // the name unchanged.
            var kitchen = new Dictionary<string, DriverEntityValue> { { "name", new DriverEntityValue("Kitchen") } };
            Assert.Null(owner.ExecuteCommand("deviceName/setName", kitchen));
            Assert.Equal("Kitchen", device.Capabilities.deviceName.name);

            Assert.Null(owner.ExecuteCommand("deviceName/setName", kitchen));
            Assert.Equal("Kitchen", device.Capabilities.deviceName.name);
        }

        [Fact]
        public void DisposeReleasesTheFeatureCommands()
        {
            device.Capabilities.cameraPrivacy = new SOLNOTECCameraPrivacy { hasEnable = true };
            var model = Link();

            model.Dispose();

            Assert.DoesNotContain("cameraPrivacy/enable", owner.Commands);
            // Dispose removes the "cameraPrivacy/enable" path, while the plain "enable" command is
            // still expected to be registered.
            Assert.Contains("enable", owner.Commands);
            Assert.Empty(errors);
        }
    }
}

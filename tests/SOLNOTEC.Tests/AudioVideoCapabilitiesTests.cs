/*
 * Drives audio, video, radio, voice and media capabilities through the host's command path. Each
 * test fills one capability on a new device, links a CPLLCSDKDeviceModel to a new owner, and runs
 * commands on that owner by name, with parameters built by Args. A command whose callback is set
 * is expected to reach that callback with its parameters converted and to return null. A command
 * without a callback is expected to return DriverEntityCommandResult.Failure.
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
    public class AudioVideoCapabilitiesTests
    {
        /// <summary>
        /// fill runs before Link, so the capability is already on the device when the model is
        /// linked; the assertions that follow expect its values and commands on the returned owner.
        /// </summary>
        private static CPLLCSDKExtensionBase Link(System.Action<SOLNOTECCapabilities> fill)
        {
            var owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
            var device = new SOLNOTECBaseDevice { ID = "1", Name = "Dev", isAvailable = true };
            fill(device.Capabilities);
            new CPLLCSDKDeviceModel(owner, device).Link();
            return owner;
        }

        private static Dictionary<string, DriverEntityValue> Args(params object[] pairs)
        {
            var args = new Dictionary<string, DriverEntityValue>();
            for (int i = 0; i < pairs.Length; i += 2)
            {
                args[(string) pairs[i]] = new DriverEntityValue(pairs[i + 1]);
            }
            return args;
        }

        [Fact]
        public void RadioTunerRegistersAndPassesThePresetIndex()
        {
            int preset = -1;
            var owner = Link(c => c.radioTuner = new SOLNOTECRadioTuner { onRecallPreset = i => preset = i });

            Assert.True(owner.Values.ContainsKey("band") && owner.Values.ContainsKey("numberedPresets"));
            Assert.Null(owner.ExecuteCommand("recallPreset", Args("index", 3)));
            Assert.Equal(3, preset);
            // cycleBand has no callback on this tuner, so the test expects the Failure result
            // rather than null.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("cycleBand", null));
        }

        [Fact]
        public void VoiceControlBeginSessionReachesTheCallbackWithPortAndAddress()
        {
            string session = null;
            var owner = Link(c => c.voiceControl = new SOLNOTECVoiceControl { onBeginSession = (port, ip) => session = ip + ":" + port });

            Assert.Null(owner.ExecuteCommand("beginSession", Args("port", 5000, "ipAddress", "10.0.0.2")));
            Assert.Equal("10.0.0.2:5000", session);
        }

        [Fact]
        public void MediaBridgingJoinsTheHostParametersToItsCallbacks()
        {
            var calls = new List<string>();
            var owner = Link(c => c.mediaBridging = new SOLNOTECMediaBridging
            {
                onAddToBridge = (bridge, output) => calls.Add(bridge + " " + output.OutputOwnerId + " " + output.OutputNodeId),
                onCanBridge = (ids, count) => ids.Count == count,
            });

            // The test expects clientId to arrive as OutputOwnerId and outputSetId as OutputNodeId
            // of the output handed to onAddToBridge.
            Assert.Null(owner.ExecuteCommand("addToBridge", Args("bridgeId", "b", "clientId", "c", "outputSetId", "o")));
            Assert.Equal(new[] { "b c o" }, calls);
            // The count goes in as the long 2L and the list holds two ids, so the callback's
            // ids.Count == count answers true.
            Assert.True((bool) owner.ExecuteCommand("canBridge", Args("compatibilityIds", new List<string> { "x", "y" }, "numberOfParticipantsRequired", 2L)));
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("deleteBridge", Args("bridgeId", "b")));
        }

        [Fact]
        public void MediaChannelAndPlaybackCommandsReachTheirCallbacks()
        {
            var calls = new List<string>();
            var owner = Link(c =>
            {
                c.mediaChannel = new SOLNOTECMediaChannel { onDown = f => calls.Add("down " + f), onSet = (ch, n, src) => calls.Add(ch + n + src) };
                c.mediaPlayback = new SOLNOTECMediaPlayback { onSetRepeatMode = (m, src) => calls.Add(m + " " + src) };
            });

            // No parameters are given, so onDown is expected to receive the press function,
            // printed as "down press".
            owner.ExecuteCommand("down", null);
            // Trace: channel "ch", number 7 and source "tv" concatenate to "ch7tv".
            owner.ExecuteCommand("set", Args("channel", "ch", "channelNumber", 7L, "channelSource", "tv"));
            owner.ExecuteCommand("setRepeatMode", Args("repeatMode", SOLNOTECMediaPlaybackRepeatMode.all, "source", "app"));
            Assert.Equal(new[] { "down press", "ch7tv", "all app" }, calls);
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("play", null));

            // A channel that is not linked still raises PropertyChanged once for each assignment,
            // in assignment order.
            var changed = new List<string>();
            var channel = new SOLNOTECMediaChannel();
            channel.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
            channel.current = "7";
            channel.name = "News";
            Assert.Equal(new[] { "current", "name" }, changed);
        }

        [Fact]
        public void StereoBalanceCommandsRunOnlyWhenTheHostExecutesThem()
        {
            var calls = new List<string>();
            var owner = Link(c => c.audioStereoBalance = new SOLNOTECAudioStereoBalance
            {
                onBalanceLeft = f => calls.Add("left " + f),
                onSetBalance = v => calls.Add("set " + v),
            });

            // Linking alone runs no callback; they run only from ExecuteCommand.
            Assert.Empty(calls);
            owner.ExecuteCommand("balanceLeft", null);
            owner.ExecuteCommand("setBalance", Args("value", 5L));
            Assert.Equal(new[] { "left press", "set 5" }, calls);
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("monoOn", null));
        }

        [Fact]
        public void AudioLevelCommandsReadTheDeclaredParameters()
        {
            var calls = new List<string>();
            var owner = Link(c => c.audioLevel = new SOLNOTECAudioLevel
            {
                onSetDecibels = d => calls.Add("db " + d),
                onRaise = f => calls.Add("raise " + f),
            });

            // The command names SetDecibels, Raise and Mute and the value name Decibels start with
            // a capital letter while decibelRange does not; the tests expect these exact names.
            Assert.True(owner.Values.ContainsKey("decibelRange") && owner.Values.ContainsKey("Decibels"));
            Assert.Null(owner.ExecuteCommand("SetDecibels", Args("decibels", -12.5)));
            // The function arrives as the string "hold" and reaches onRaise as the hold value,
            // printed as "raise hold".
            Assert.Null(owner.ExecuteCommand("Raise", Args("function", "hold")));
            Assert.Equal(new[] { "db -12.5", "raise hold" }, calls);
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("Mute", null));
        }

        [Fact]
        public void AudioMixerSetsTheCrosspointGain()
        {
            string gain = null;
            var owner = Link(c => c.audioMixer = new SOLNOTECAudioMixer { onSetCrosspointGain = (i, o, g) => gain = i + ">" + o + " " + g });

            Assert.True(owner.Values.ContainsKey("gainRange"));
            // Trace: the gain 3.0 is a double, and concatenated into the string it prints as "3",
            // giving "in1>out2 3".
            Assert.Null(owner.ExecuteCommand("SetCrosspointGain", Args("inputNodeId", "in1", "outputNodeId", "out2", "gain", 3.0)));
            Assert.Equal("in1>out2 3", gain);
        }
    }
}

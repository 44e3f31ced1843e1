/*
 * Tests of the UI-style extensions (snow melt, mount, shower, text list and interlocked list) on a
 * test-mode owner. The button commands are driven through ExecuteCommand with an optional "Value"
 * parameter. Most commands reach the device overrides directly, but feedback states change only on
 * Update, except where a setter publishes right away. Several tests end with Dispose and expect
 * the owner's commands, or values too, to be removed.
 */
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Device;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class ExtensionUiTests
    {
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };

        /// <summary>
        /// Start and stop only change mode, so the OnState/OffState feedback can be checked against
        /// it.
        /// </summary>
        private class Melt : SOLNOTECSnowMeltDevice
        {
            public override void setStart() { mode = SOLNOTECSnowMeltMode.melting; }
            public override void setStop() { mode = SOLNOTECSnowMeltMode.off; }
        }

        /// <summary>
        /// Each override records its call or stores the position or tilt, so tests can check both
        /// button routing and slider values.
        /// </summary>
        private class Mount : SOLNOTECTriStateDevice
        {
            public readonly List<string> calls = new List<string>();
            public override void setOpen() { calls.Add("open"); }
            public override void setClose() { calls.Add("close"); }
            public override void setStop() { calls.Add("stop"); }
            public override void setPosition(double value) { position = value; }
            public override void setTiltPosition(double value) { tilt = value; }
            public override void setTiltOpen() { calls.Add("tiltOpen"); }
        }

        /// <summary>
        /// Sends a command with its value under the key "Value", or with an empty dictionary when
        /// there is no value.
        /// </summary>
        private object Press(string command, object value = null)
        {
            var parameters = new Dictionary<string, DriverEntityValue>();
            if (value != null) parameters["Value"] = new DriverEntityValue(value);
            return owner.ExecuteCommand(command, parameters);
        }

        [Fact]
        public void SnowMeltOnAndOffStartAndStopTheDeviceFeedbackFollowsItsModeAndDisposeRemovesThem()
        {
            var melt = new Melt { ID = "1", Name = "Drive" };
            var extension = new CPLLCSDKDeviceSnowMelt(owner, melt);
            extension.Link();
            // With no mode set, the feedback is expected to read off: OnState false, OffState
            // true.
            Assert.Equal(new object[] { false, true }, new[] { owner.Values["OnState"], owner.Values["OffState"] });

            Assert.Null(Press("On"));
            // The press changes the device at once, but the feedback is only checked after Update.
            Assert.Equal(SOLNOTECSnowMeltMode.melting, melt.mode);
            extension.Update();
            Assert.Equal(new object[] { true, false }, new[] { owner.Values["OnState"], owner.Values["OffState"] });

            Press("Off");
            extension.Update();
            Assert.Equal(new object[] { false, true }, new[] { owner.Values["OnState"], owner.Values["OffState"] });

            extension.Dispose();
            // Dispose is expected to take away every command and every value this extension
            // registered.
            Assert.Empty(owner.Commands);
            Assert.Empty(owner.Values);
        }

        [Fact]
        public void MountButtonsReachTheTriStateDeviceAndItsSlidersSetPositionAndTilt()
        {
            var device = new Mount { ID = "2", Name = "TV mount", hasPosition = true, hasTilt = true, hasOpenTilt = true, tilt = 10 };
            var extension = new CPLLCSDKDeviceMount(owner, device);
            extension.Link();
            // The tilt of 10 is published as the long 10. hasCloseTilt is not set, so no
            // "TiltClose" command is expected.
            Assert.Equal(10L, owner.Values["TiltState"]);
            Assert.DoesNotContain("TiltClose", owner.Commands);

            Press("Open"); Press("Stop"); Press("Close"); Press("TiltOpen");
            Assert.Equal(new[] { "open", "stop", "close", "tiltOpen" }, device.calls);

            // Slider values arrive as longs and are stored as doubles. PositionState is expected
            // to update right after SetPosition, without an Update.
            Assert.Null(Press("SetPosition", 40L));
            Press("SetTilt", 25L);
            Assert.Equal(40d, device.position);
            Assert.Equal(25d, device.tilt);
            Assert.Equal(40L, owner.Values["PositionState"]);

            // A change made directly on the device reaches PositionState only through Update.
            device.position = 55;
            extension.Update();
            Assert.Equal(55L, owner.Values["PositionState"]);
        }

        [Fact]
        public void ShowerBackNextAndLeftCloseOpenAndStopItsDevice()
        {
            var device = new Mount { ID = "3", Name = "Shower" };
            // The shower maps its Close, Open and Stop commands to the tri-state overrides in the
            // order pressed.
            new CPLLCSDKDeviceShower(owner, device).Link();

            Press("Close"); Press("Open"); Press("Stop");

            Assert.Equal(new[] { "close", "open", "stop" }, device.calls);
            Assert.Equal(false, owner.Values["StopState"]);
        }

        [Fact]
        public void TextListShowsHeaderAndRowsAndPagesThroughTheRows()
        {
            // The header is published under "ZoneHeader" and the two rows per page under "Zone1"
            // and "Zone2". initializeUI has to run before updateUI publishes the text.
            var list = new CPLLCSDKExtensionUITextList(owner, "Zones", 100, "Zone", 2);
            list.Header.Text = "Zones";
            list.Lines.AddRange(new[] { "Kitchen", "Hall", "Garage" });
            list.initializeUI();
            list.updateUI();
            Assert.Equal(new object[] { "Zones", "Kitchen", "Hall" }, new[] { owner.Values["ZoneHeader"], owner.Values["Zone1"], owner.Values["Zone2"] });

            Press("ZoneNext");
            // Three lines at two per page: page 1 shows "Garage" and an empty second row.
            Assert.Equal(new object[] { "Garage", "" }, new[] { owner.Values["Zone1"], owner.Values["Zone2"] });
            Press("ZoneNext");
            // A second Next on the last page is expected to stay on page 1.
            Assert.Equal(1, list.Page);

            Press("ZonePrevious");
            Assert.Equal("Kitchen", owner.Values["Zone1"]);
        }

        [Fact]
        public void InterlockedListPressMakesTheButtonCurrentAndSetModeSelectsByName()
        {
            var device = new SOLNOTECListButtonsDevice { ID = "4", Name = "Modes", coverType = "mode" };
            var list = new CPLLCSDKDeviceListInterlock(owner, device, "Mode", 3);
            // Current is empty before Link, with no button selected.
            Assert.Equal(string.Empty, list.Current);
            list.Link();

            Press("Mode2");
            Assert.Equal("Mode2", list.Current);
            // Pressing a button makes it current and sets only its state true, clearing the other
            // two.
            Assert.Equal(new object[] { false, true, false }, new[] { owner.Values["Mode1State"], owner.Values["Mode2State"], owner.Values["Mode3State"] });

            // Selecting by button name has the same effect as pressing that button.
            list.setMode("Mode3");
            Assert.Equal("Mode3", list.Current);
            Assert.Equal(new object[] { false, false, true }, new[] { owner.Values["Mode1State"], owner.Values["Mode2State"], owner.Values["Mode3State"] });

            list.Dispose();
            Assert.Empty(owner.Commands);
        }
    }
}

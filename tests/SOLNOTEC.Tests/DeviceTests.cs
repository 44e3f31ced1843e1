/*
 * Tests of device base classes used on their own, with no extension. The switch test confirms that
 * each fade argument is stored in TT and logged before the parameterless driver override runs.
 * Other tests cover the conversion between TT and device units, the snow melt flags and text that
 * follow its mode, and sensor readings written into the power meter.
 */
using System.Collections.Generic;
using SOLNOTEC.BaseClass;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// Each override records TT (and I) as they are at call time, which shows what the public
        /// setters stored before calling them.
        /// </summary>
        private class Dimmer : SOLNOTECSwitchDevice
        {
            public readonly List<string> calls = new List<string>();
            public override void setOn() { calls.Add("on " + TT); }
            public override void setOff() { calls.Add("off " + TT); }
            public override void setI() { calls.Add("i " + I + " " + TT); }
        }

        [Fact]
        public void SwitchCommandsLogStoreLevelAndFadeAndReachTheDriver()
        {
            var log = new List<string>();
            // onConsole collects the text each setter logs, with the device Name included.
            var dimmer = new Dimmer { Name = "Hall", onConsole = log.Add };

            dimmer.setOn(100);
            dimmer.setI(0.5, 200);
            dimmer.setOff(300);

            // Each fade value is already in TT when the override runs, and 0.5 is already in I.
            Assert.Equal(new[] { "on 100", "i 0.5 200", "off 300" }, dimmer.calls);
            Assert.Equal(new[] { "Setting Hall On (fade=100)", "Setting Hall I=0.5 (fade=200)", "Setting Hall Off (fade=300)" }, log);
        }

        [Fact]
        public void SwitchTransitionTimeConvertsByTheDeviceUnit()
        {
            // With a unit of 100 ms, TT 1500 gives TTdevice 15, and setting TTdevice to 3 gives TT
            // 300.
            var dimmer = new Dimmer { TTunitMs = 100, TT = 1500 };
            Assert.Equal(15, dimmer.TTdevice);
            dimmer.TTdevice = 3;
            Assert.Equal(300, dimmer.TT);

            // A unit of 0 is expected to turn off conversion, so TT and TTdevice both read 7.
            dimmer.TTunitMs = 0;
            dimmer.TTdevice = 7;
            Assert.Equal(7, dimmer.TT);
            Assert.Equal(7, dimmer.TTdevice);
        }

        [Fact]
        public void SnowMeltModeStatesMeltGroupAndDescription()
        {
            var melt = new SOLNOTECSnowMeltDevice { ID = "7", Name = "Drive", hasSlabTemp = true, slabTemp = 3.5 };

            // Checked before any mode is assigned in the test.
            Assert.False(melt.isEnabled);
            // The melt group is a range from 1 to 12 with step 1 and current value 1, as its
            // ToString shows.
            Assert.Equal("1..12 step 1 = 1", melt.meltGroup.ToString());
            melt.mode = SOLNOTECSnowMeltMode.idle;
            Assert.True(melt.isEnabled);
            Assert.False(melt.isMelting);
            melt.mode = SOLNOTECSnowMeltMode.melting;
            Assert.True(melt.isEnabled && melt.isMelting);
            // ToString puts ID, Name, mode, slab and outdoor temperature on separate lines. The
            // outdoor reading is never given, so it prints as "undefined".
            Assert.Equal("7\nDrive\nMode : melting\nSlab : 3.5\nOutdoor : undefined", melt.ToString());
        }

        [Fact]
        public void SensorReadingsReachThePowerMeter()
        {
            var sensor = new SOLNOTECSensorDevice();

            sensor.setPower(42.5);
            sensor.setPowerMode("eco");
            sensor.setEnergyConsumed(12);
            // The same readings are expected through PowerMeter and through
            // Capabilities.powerMetering.
            Assert.Equal(42.5, sensor.PowerMeter.power);
            Assert.Equal("eco", sensor.PowerMeter.powerMode);
            Assert.Equal(12, sensor.Capabilities.powerMetering.energy);

            sensor.setResetEnergy();
            // Resetting energy is expected to bring the stored 12 back to 0.
            Assert.Equal(0, sensor.PowerMeter.energy);
        }
    }
}

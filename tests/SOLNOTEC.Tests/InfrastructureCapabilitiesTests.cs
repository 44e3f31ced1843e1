/*
 * Tests how capability objects attached to a device become the extension's values and commands
 * once the device model is linked. Each test sets "has" flags and optional callbacks on one
 * capability, links it through a shared helper, then inspects the owner's Values and Commands or
 * runs ExecuteCommand with an argument dictionary. A null result means the command succeeded.
 * DriverEntityCommandResult.Failure is expected where a flag is set but no callback is assigned.
 * Virtual actions answer with a dictionary of their converted parameters.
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
    public class InfrastructureCapabilitiesTests
    {
        /// <summary>
        /// Builds a testing-mode extension and a single available device that carries the given
        /// capabilities. It then links them and returns the extension, so every assertion runs
        /// against the owner's registered entries.
        /// </summary>
        private static CPLLCSDKExtensionBase Link(SOLNOTECCapabilities capabilities)
        {
            var owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
            var device = new SOLNOTECBaseDevice { ID = "1", Name = "Dev", isAvailable = true, Capabilities = capabilities };
            new CPLLCSDKDeviceModel(owner, device).Link();
            return owner;
        }

        /// <summary>
        /// Wraps each value under a positional key in argument order, e.g. Args("dimmer", "SN1")
        /// gives arg0 = "dimmer" and arg1 = "SN1".
        /// </summary>
        private static Dictionary<string, DriverEntityValue> Args(params object[] values)
        {
            var args = new Dictionary<string, DriverEntityValue>();
            for (int i = 0; i < values.Length; i++)
            {
                args["arg" + i] = new DriverEntityValue(values[i]);
            }
            return args;
        }

        [Fact]
        public void PingMonitoringRegistersRangesApartAndSetCommandsReachTheCallbacks()
        {
            // Starts at 0, so a value of 250 afterwards can only come from the callback.
            long delay = 0;
            var ping = new SOLNOTECPingDeviceMonitoring { hasPingDelay = true, hasSetPingDelay = true, hasClearPingTargets = true, onSetPingDelay = v => delay = v };
            var owner = Link(new SOLNOTECCapabilities { pingDeviceMonitoring = ping });

            // Both the value and its separate range entry must appear after linking.
            Assert.True(owner.Values.ContainsKey("pingDelay"));
            Assert.True(owner.Values.ContainsKey("pingDelayRange"));
            Assert.Null(owner.ExecuteCommand("setPingDelay", Args(250L)));
            Assert.Equal(250L, delay);
            // The clear flag is set but no onClearPingTargets callback is assigned, so the command
            // is expected to fail rather than return null.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("clearPingTargets", Args()));
        }

        [Fact]
        public void PowerBankCommandsReachTheCallbacksAndTheContainerListsItsBanks()
        {
            int cycles = 0;
            double delay = 0;
            var bank = new SOLNOTECPowerBank { hasCyclePower = true, hasSetCyclePowerDelay = true, onCyclePower = () => cycles++, onSetCyclePowerDelay = v => delay = v };
            var container = new SOLNOTECPowerBankContainer { hasPowerBanks = true };
            // Adds the bank to the container's dictionary under key 1, so the container has an
            // entry to publish as "banks".
            container.powerBanks[1] = bank;
            var owner = Link(new SOLNOTECCapabilities { powerBank = bank, powerBankContainer = container });

            Assert.Null(owner.ExecuteCommand("cyclePower", Args()));
            // The double 2.5 must arrive unchanged, as the assertion on delay checks.
            Assert.Null(owner.ExecuteCommand("setCyclePowerDelay", Args(2.5)));
            Assert.Equal(1, cycles);
            Assert.Equal(2.5, delay);
            Assert.True(owner.Values.ContainsKey("banks"));
        }

        [Fact]
        public void EthernetControllerAddDeviceHandsBothArguments()
        {
            string added = null;
            var ethernet = new SOLNOTECPlatformEthernetController { hasAddDevice = true, onAddDevice = (type, serial) => added = type + "/" + serial };
            var owner = Link(new SOLNOTECCapabilities { platformEthernetController = ethernet });

            // The two positional arguments map in order to type and serial, which the callback
            // joins as "dimmer/SN1".
            Assert.Null(owner.ExecuteCommand("addDevice", Args("dimmer", "SN1")));
            Assert.Equal("dimmer/SN1", added);
        }

        [Fact]
        public void ShadeLimitCommandsConvertTheirParameterAndReachTheCallbacks()
        {
            var calls = new List<string>();
            var settings = new SOLNOTECShadeLimitSettings
            {
                hasIsOpenLimitSet = true, hasSetOpenDirection = true, hasStopLimit = true, hasCloseIgnoringLimit = true,
                onSetOpenDirection = d => calls.Add("direction " + d), onStopLimit = () => calls.Add("stop")
            };
            var owner = Link(new SOLNOTECCapabilities { shadeLimitSettings = settings });

            Assert.True(owner.Values.ContainsKey("isOpenLimitSet"));
            // The direction arrives as the string "down" under its named key and reaches the
            // callback as a direction, which prints as "down".
            Assert.Null(owner.ExecuteCommand("setOpenDirection", new Dictionary<string, DriverEntityValue> { ["direction"] = new DriverEntityValue("down") }));
            // The limit type is passed as 1L, but onStopLimit takes no argument, so only "stop" is
            // recorded.
            Assert.Null(owner.ExecuteCommand("stopLimit", new Dictionary<string, DriverEntityValue> { ["limitType"] = new DriverEntityValue(1L) }));
            // The order matters: the direction call must come before the stop call.
            Assert.Equal(new[] { "direction down", "stop" }, calls);
            // No close callback is assigned, so this command is expected to fail.
            Assert.Same(DriverEntityCommandResult.Failure, owner.ExecuteCommand("closeIgnoringLimit", new Dictionary<string, DriverEntityValue> { ["stopTiltButton"] = new DriverEntityValue("tiltUp") }));
        }

        [Fact]
        public void ShadeTiltPositionRegistersLevelsAndSetTiltAmountHandsItsOptions()
        {
            // Starts at none, so a change to keepPosition proves the callback ran with the
            // converted option.
            var options = SOLNOTECShadeTiltPositionSetTiltOptions.none;
            var tilt = new SOLNOTECShadeTiltPosition { hasPosition = true, hasSetTiltAmount = true, onSetTiltAmount = o => options = o };
            var owner = Link(new SOLNOTECCapabilities { shadeTiltPosition = tilt });

            Assert.True(owner.Values.ContainsKey("position"));
            Assert.True(owner.Values.ContainsKey("positionRange"));
            // The string "keepPosition" is converted to the matching enum member before it is
            // handed on.
            Assert.Null(owner.ExecuteCommand("setTiltAmount", new Dictionary<string, DriverEntityValue> { ["setTiltOptions"] = new DriverEntityValue("keepPosition") }));
            Assert.Equal(SOLNOTECShadeTiltPositionSetTiltOptions.keepPosition, options);
        }

        [Fact]
        public void VirtualActionsAnswerTheirConvertedParameters()
        {
            var scheduling = new SOLNOTECSchedulingService { hasReserveNow = true };
            var motor = new SOLNOTECShadeAdvancedMotorControls { hasSetJogTime = true };
            var owner = Link(new SOLNOTECCapabilities { schedulingService = scheduling, shadeAdvancedMotorControls = motor });

            // No callbacks are set here. The result is cast to a dictionary that must echo the
            // parameter, e.g. minutes 30L comes back as 30L.
            var reserved = (Dictionary<string, object>)owner.ExecuteCommand("reserveNow", new Dictionary<string, DriverEntityValue> { ["minutes"] = new DriverEntityValue(30L) });
            var jog = (Dictionary<string, object>)owner.ExecuteCommand("setJogTime", new Dictionary<string, DriverEntityValue> { ["value"] = new DriverEntityValue(500L) });
            Assert.Equal(30L, reserved["minutes"]);
            Assert.Equal(500L, jog["value"]);
        }

        [Fact]
        public void SecurityZoneBypassFlagRegistersTheStateAndTheAction()
        {
            // The single hasBypass flag is expected to register both the isBypassed state and the
            // bypass command.
            var zone = new SOLNOTECSecuritySystemZone { hasBypass = true };
            var owner = Link(new SOLNOTECCapabilities { securitySystemZone = zone });

            Assert.True(owner.Values.ContainsKey("isBypassed"));
            Assert.Contains("bypass", owner.Commands);
        }
    }
}

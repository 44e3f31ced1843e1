/*
 * Tests of CPLLCSDKDeviceModel over a base device and a test-mode owner extension. They cover what
 * Link publishes (availability, online state, device information, power meter values) and how the
 * resetEnergy command reaches the meter callback. They also show that, with the licence answer
 * from the SDK, availability becomes false and Update leaves values unset. A final test follows
 * polling through its lifecycle: establishAttributes registers it, handleInitialization starts it,
 * and Dispose stops it.
 */
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.SDK.EntityModel;
using SOLNOTEC.SDK.Extension;
using Xunit;

namespace SOLNOTEC.Tests
{
    public class DeviceModelTests
    {
        /// <summary>
        /// A new owner and device are created for every test, so the values and counters checked
        /// below come only from that test's calls.
        /// </summary>
        private readonly CPLLCSDKExtensionBase owner = new CPLLCSDKExtensionBase(null, null, "ext") { isTesting = true };
        private readonly SOLNOTECBaseDevice device = new SOLNOTECBaseDevice
        {
            ID = "1", Name = "Receiver", Manufacturer = "Acme", Model = "R1", SerialNumber = "42", isAvailable = true
        };

        [Fact]
        public void LinkPublishesAvailabilityDeviceInformationAndTheFeatures()
        {
            device.Capabilities.deviceInformation = new SOLNOTECDeviceInformation { hasManufacturer = true, hasModel = true, model = "R1 mk2" };
            var model = new CPLLCSDKDeviceModel(owner, device);

            model.Link();

            // After Link alone, IsAvailable is expected to be null, while IsOnline carries the
            // device's isAvailable of true.
            Assert.Null(owner.Values["IsAvailable"]);
            Assert.Equal(true, owner.Values["IsOnline"]);
            // Link copies Manufacturer and SerialNumber from the device into deviceInformation,
            // but the preset model "R1 mk2" is kept instead of the device's "R1".
            Assert.Equal("Acme", device.Capabilities.deviceInformation.manufacturer);
            Assert.Equal("R1 mk2", device.Capabilities.deviceInformation.model);
            Assert.Equal("42", device.Capabilities.deviceInformation.serialNumber);
            Assert.True(owner.Values.ContainsKey("manufacturer") && owner.Values.ContainsKey("model"));
            // serialNumber is filled in the feature, yet no value is published for it because
            // hasSerialNumber is not set.
            Assert.False(owner.Values.ContainsKey("serialNumber"));
            // The whole Link is expected to raise exactly one definition change.
            Assert.Equal(1, owner.DefinitionChangedCount);
        }

        [Fact]
        public void PowerMeterPublishesItsReadingsAndResetsEnergyThroughTheMeter()
        {
            int resets = 0;
            device.Capabilities.powerMetering = new SOLNOTECPowerMeter
            {
                isPresent = true, hasVoltage = true, hasAmperage = true, hasPower = true, hasEnergy = true, hasFrequency = true,
                hasResetEnergy = true, onResetEnergy = () => resets++
            };
            new CPLLCSDKDeviceModel(owner, device).Link();

            Assert.All(new[] { "voltage", "amperage", "power", "energy", "frequency" }, name => Assert.True(owner.Values.ContainsKey(name)));
            // Called with a null parameter dictionary, unlike the other tests, and expected to
            // succeed. The counter shows the callback ran once.
            Assert.Null(owner.ExecuteCommand("resetEnergy", null));
            Assert.Equal(1, resets);
        }

        [Fact]
        public void LicenceStateSetsAvailabilityAndUpdateStopsAtTheGate()
        {
            device.Capabilities.deviceComponentLabel = new SOLNOTECDeviceComponentLabel { hasText = true, text = "Zone 1" };
            var model = new CPLLCSDKDeviceModel(owner, device);
            model.Link();

            // The licence answer from the SDK goes to the owner first, and the owner's resulting
            // isLicensed then goes to the model. After Update, the test expects IsAvailable false
            // and "text" registered but null, so "Zone 1" is never published.
            owner.licenseStateChanged(DriverLicenseAnswer());
            model.licenseStateChanged(owner.isLicensed);
            model.Update();

            Assert.Equal(false, owner.Values["IsAvailable"]);
            Assert.True(owner.Values.ContainsKey("text"));
            Assert.Null(owner.Values["text"]);
        }

        [Fact]
        public void PollingIsEstablishedStartedByInitializationAndStoppedByDispose()
        {
            device.hasPolling = true;
            var model = new CPLLCSDKDeviceModel(owner, device);
            // The predicate accepts everything. Because hasPolling is set, the device is expected
            // in the owner's polled list and the forced-establish step is logged.
            model.establishAttributes(values => true);
            Assert.Contains(device, owner.ExtensionSteps.Polled);
            Assert.Contains("Force establish for polling driver", owner.ExtensionSteps.Steps);

            model.Link();
            device.isAvailable = false;
            // Polling is stopped first so that the assertion below shows handleInitialization
            // starting it. That call also republishes IsOnline from isAvailable, which is now
            // false.
            owner.stopPolling();
            model.handleInitialization();
            Assert.True(owner.isPolling);
            Assert.Equal(false, owner.Values["IsOnline"]);

            model.Dispose();
            Assert.False(owner.isPolling);
        }

        /// <summary>
        /// Asks the SDK's DriverLicense about the "ext" key used by the owner.
        /// </summary>
        private static bool DriverLicenseAnswer()
        {
            return Crestron.DeviceDrivers.SDK.DriverLicense.IsLicensed("ext");
        }
    }
}

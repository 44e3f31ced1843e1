using System;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The base of every device a driver publishes: its identity, its availability and its features.
    /// </summary>
    public class SOLNOTECBaseDevice
    {
        public SOLNOTECBaseDevice()
        {
            Capabilities = new SOLNOTECCapabilities();
        }

        public Action<string> onConsole { get; set; }
        public string Name { get; set; }
        public string ID { get; set; }
        public string Manufacturer { get; set; }
        public string Model { get; set; }
        public string SerialNumber { get; set; }
        public bool isAvailable { get; set; }
        public bool hasPolling { get; set; }

        /// <summary>
        /// The features of the device; a null slot is a feature the device does not have.
        /// </summary>
        public SOLNOTECCapabilities Capabilities { get; set; }

        // Device-level commands of the host: a driver's device overrides them to reach the hardware.
        // Each keeps the value in the matching feature state of the capabilities and answers success (null).

        public virtual object Configure(string configuration)
        {
            Capabilities.deviceAutoPowerOff.configuration = configuration;
            return null;
        }

        public virtual object SetDelayTime(int time)
        {
            Capabilities.deviceAutoPowerOff.time = time;
            return null;
        }

        public virtual object SetName(string name)
        {
            Capabilities.deviceName.name = name;
            return null;
        }

        public virtual object SetReadyTimeAfterPowerOff(int time)
        {
            Capabilities.devicePower.readyTimeAfterPowerOff = time;
            return null;
        }

        public virtual object SetReadyTimeAfterPowerOn(int time)
        {
            Capabilities.devicePower.readyTimeAfterPowerOn = time;
            return null;
        }
    }
}

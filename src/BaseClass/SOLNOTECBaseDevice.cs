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
    }
}

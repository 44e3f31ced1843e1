using System;
using Crestron.DeviceDrivers.EntityModel;

namespace SOLNOTEC.BaseClass
{
    public class SOLNOTECPowerMeter
    {
        // Properties
        public Action<string> onConsole { get; set; }
        public bool hasResetEnergy { get; set; }
        public Action onResetEnergy { get; set; }       
    }
}

/*
 * Stores one power meter's readings (voltage, amperage, power, energy, frequency and power mode),
 * a presence flag, a has flag for each reading, and an energy-reset callback. It has no methods,
 * so the code holding it reads and writes each field directly.
 */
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
        public bool hasVoltage { get; set; }
        public bool hasAmperage { get; set; }
        public bool hasPower { get; set; }
        public bool hasEnergy { get; set; }
        public bool hasFrequency { get; set; }
        public bool isPresent { get; set; }
        public double voltage { get; set; }
        public double amperage { get; set; }
        public double power { get; set; }
        public double energy { get; set; }
        public double frequency { get; set; }
        public string powerMode { get; set; }
    }
}

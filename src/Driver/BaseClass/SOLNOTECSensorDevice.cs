namespace SOLNOTEC.BaseClass
{
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.SDK.EntityModel;
    using SOLNOTEC.BaseClass;

    public class SOLNOTECSensorDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECSensorDevice()
        {
            // This assignment stores into Capabilities.powerMetering, so it relies on Capabilities
            // being set by the time the base constructor returns.
            PowerMeter = new SOLNOTECPowerMeter();
        }

        /// <summary>
        /// Gets the currently configured POC key.
        /// </summary>
        public int POCKey { get; private set; }

        /// <summary>
        /// Capability objects.
        /// </summary>
        public SOLNOTECPowerMeter PowerMeter { get { return Capabilities.powerMetering; } set { Capabilities.powerMetering = value; } }

        /// <summary>
        /// Call when the attribute power changes. Invokes both SDK and high-level events.
        /// </summary>
        public void setPower(double newPower)
        {
            this.PowerMeter.power = newPower;
        }

        /// <summary>
        /// Call when the attribute power mode changes. Invokes both SDK and high-level events.
        /// </summary>
        public void setPowerMode(string newPowerMode)
        {
            this.PowerMeter.powerMode = newPowerMode;
        }

        /// <summary>
        /// Call when the  energy consumed changes. Invokes both SDK and high-level events.
        /// </summary>
        public void setEnergyConsumed(double newEnergyConsumed)
        {
            this.PowerMeter.energy = newEnergyConsumed;
        }

        /// <summary>
        /// Call when you reset the energy. Invokes both SDK and high-level events.
        /// </summary>
        public void setResetEnergy()
        {
            // Resetting writes 0 through setEnergyConsumed, so energy reads 0 afterwards.
            this.setEnergyConsumed(0);
        }
    }
}

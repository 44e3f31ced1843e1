namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPowerOverEthernetPort
    {
        #region Member Properties
        public SOLNOTECPowerOverEthernetPortAttachmentStatus deviceAttached { get; set; }
        public double effectivePowerAllocation { get; set; }
        public long powerClass { get; set; }
        public bool hasDeviceAttached { get; set; }
        public bool hasEffectivePowerAllocation { get; set; }
        public bool hasPowerClass { get; set; }
        #endregion
    }

    /// <summary>
    /// Whether a powered device is attached to the port; unknown until the port has been probed.
    /// </summary>
    public enum SOLNOTECPowerOverEthernetPortAttachmentStatus
    {
        unknown,
        attached,
        notAttached
    }
}

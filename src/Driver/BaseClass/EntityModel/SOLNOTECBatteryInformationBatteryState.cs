namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// The state of the batteries of a device; a new device starts unknown.
    /// </summary>
    public enum SOLNOTECBatteryInformationBatteryState
    {
        /// <summary>
        /// Must stay first: as value 0 it is what an unset state field holds.
        /// </summary>
        unknown,
        normal,
        low,
        critical,
        charging
    }
}

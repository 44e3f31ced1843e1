namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// The size of the batteries of a device; custom means the size is given by customBatterySize.
    /// </summary>
    public enum SOLNOTECBatteryInformationBatterySize
    {
        /// <summary>
        /// Value 0, so an unset battery size reads as aa.
        /// </summary>
        aa,
        aaa,
        c,
        d,
        nineVolt,
        cr2032,
        cr123a,
        custom
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A device presented as a list of buttons (an interlocked button list).
    /// </summary>
    public class SOLNOTECListButtonsDevice : SOLNOTECBaseDevice
    {
        /// <summary>
        /// The type (group) the device's buttons are shown as.
        /// </summary>
        public string coverType { get; set; }
    }
}

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A device presented as a list of buttons (an interlocked button list).
    /// </summary>
    public class SOLNOTECListButtonsDevice : SOLNOTECBaseDevice
    {
    }
}

namespace SOLNOTEC.BaseClass.SOLNOTECEnum
{
    /// <summary>
    /// The direction in which a shade motor inclines.
    /// </summary>
    public enum SOLNOTECShadeAdvancedMotorControlsIncline
    {
        up,
        down
    }
}

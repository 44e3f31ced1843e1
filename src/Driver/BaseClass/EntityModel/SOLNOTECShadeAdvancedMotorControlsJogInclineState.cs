namespace SOLNOTEC.BaseClass.SOLNOTECEnum
{
    /// <summary>
    /// Whether jogging the shade incline is enabled.
    /// </summary>
    public enum SOLNOTECShadeAdvancedMotorControlsJogInclineState
    {
        disabled,
        enabled
    }
}

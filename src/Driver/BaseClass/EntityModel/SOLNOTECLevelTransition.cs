namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// Whether a level (a shade's position or tilt) is moving, and which way.
    /// </summary>
    public enum SOLNOTECLevelTransition
    {
        none,
        raising,
        lowering
    }
}

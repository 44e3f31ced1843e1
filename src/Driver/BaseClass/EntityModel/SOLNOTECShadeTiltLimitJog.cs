namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECShadeTiltLimitJog
    {
        #region Member Properties
        public Action onTiltDown { get; set; }
        public Action onTiltUp { get; set; }
        public bool hasTiltDown { get; set; }
        public bool hasTiltUp { get; set; }
        #endregion
    }

    /// <summary>
    /// Whether the tilt button of a jog is pressed or released.
    /// </summary>
    public enum SOLNOTECShadeTiltLimitJogTiltButtonState
    {
        pressed,
        released
    }
}

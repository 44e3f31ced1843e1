namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    /// <summary>
    /// Shade position and slat tilt. There are no command wrappers or invoke methods, so callers
    /// check handlers for null and read state from the properties.
    /// </summary>
    public class SOLNOTECShadeTiltPosition
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onClose { get; set; }
        public Action onJogClosed { get; set; }
        public Action onJogDown { get; set; }
        public Action onJogOpen { get; set; }
        public Action onJogUp { get; set; }
        public Action onOpen { get; set; }
        public Action onStop { get; set; }
        public Action onTiltDown { get; set; }
        public Action onTiltUp { get; set; }
        /// <summary>
        /// These handlers carry only the option value, with no target position or tilt amount.
        /// </summary>
        public Action<SOLNOTECShadeTiltPositionSetPositionOptions> onSetPosition { get; set; }
        public Action<SOLNOTECShadeTiltPositionSetTiltOptions> onSetTiltAmount { get; set; }
        public bool hasClose { get; set; }
        public bool hasJogClosed { get; set; }
        public bool hasJogDown { get; set; }
        public bool hasJogOpen { get; set; }
        public bool hasJogUp { get; set; }
        public bool hasOpen { get; set; }
        public bool hasStop { get; set; }
        public bool hasTiltDown { get; set; }
        public bool hasTiltUp { get; set; }
        /// <summary>
        /// position and tiltAmount are not clamped to positionRange or tiltAmountRange by anything
        /// in this class.
        /// </summary>
        public double fullyOpenTiltAmount { get; set; }
        public bool isFullyClosed { get; set; }
        public bool isFullyOpen { get; set; }
        public SOLNOTECLevelTransition levelTransition { get; set; }
        public double position { get; set; }
        public SOLNOTECRange positionRange { get; set; }
        /// <summary>
        /// The tilt commands do not consult this flag, so a handler that needs it checks it itself.
        /// </summary>
        public bool supportsTiltAtAnyPosition { get; set; }
        public double tiltAmount { get; set; }
        public SOLNOTECRange tiltAmountRange { get; set; }
        public bool hasFullyOpenTiltAmount { get; set; }
        public bool hasIsFullyClosed { get; set; }
        public bool hasIsFullyOpen { get; set; }
        public bool hasLevelTransition { get; set; }
        public bool hasPosition { get; set; }
        public bool hasSetPosition { get; set; }
        public bool hasSupportsTiltAtAnyPosition { get; set; }
        public bool hasSetTiltAmount { get; set; }
        public bool hasTiltAmount { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }

    /// <summary>
    /// Whether the tilt is kept while the shade opens or closes.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionPositionLockOption
    {
        none,
        lockTilt
    }

    /// <summary>
    /// Whether a jog towards closed also tilts the slats.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionJogTiltWithClose
    {
        no,
        yes
    }

    /// <summary>
    /// Whether a jog towards open also tilts the slats.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionJogTiltWithOpen
    {
        no,
        yes
    }

    /// <summary>
    /// Whether the jog button is pressed or released.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionJogTiltState
    {
        pressed,
        released
    }

    /// <summary>
    /// How the tilt behaves when the position is set.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionSetPositionOptions
    {
        /// <summary>
        /// none is 0 in both option enums, so a default value asks for no keep behaviour.
        /// </summary>
        none,
        keepTilt
    }

    /// <summary>
    /// How the position behaves when the tilt is set.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionSetTiltOptions
    {
        none,
        keepPosition
    }

    /// <summary>
    /// Whether a stop also locks the current position.
    /// </summary>
    public enum SOLNOTECShadeTiltPositionPositionLock
    {
        none,
        locked
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;

    public class SOLNOTECShadeLimitSettings : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onClearCloseLimit { get; set; }
        public Action onClearOpenLimit { get; set; }
        public Action onCloseIgnoringLimit { get; set; }
        public Action onOpenIgnoringLimit { get; set; }
        public Action onSetCloseLimit { get; set; }
        public Action onSetOpenLimit { get; set; }
        public Action onStopLimit { get; set; }
        public Action<SOLNOTECShadeLimitSettingsDirection> onSetOpenDirection { get; set; }
        public bool isCloseLimitSet { get; set; }
        public bool isOpenLimitSet { get; set; }
        public SOLNOTECShadeLimitSettingsDirection openDirection { get; set; }
        public bool hasIsCloseLimitSet { get; set; }
        public bool hasIsOpenLimitSet { get; set; }
        public bool hasOpenDirection { get; set; }
        public bool hasClearCloseLimit { get; set; }
        public bool hasClearOpenLimit { get; set; }
        public bool hasCloseIgnoringLimit { get; set; }
        public bool hasOpenIgnoringLimit { get; set; }
        public bool hasSetCloseLimit { get; set; }
        public bool hasSetOpenDirection { get; set; }
        public bool hasSetOpenLimit { get; set; }
        public bool hasStopLimit { get; set; }
        #endregion
    }

    /// <summary>
    /// The direction in which the shade moves to open.
    /// </summary>
    public enum SOLNOTECShadeLimitSettingsDirection
    {
        up,
        down
    }

    /// <summary>
    /// The direction in which a limit is adjusted when it is set or cleared.
    /// </summary>
    public enum SOLNOTECShadeLimitSettingsAdjustmentDirection
    {
        up,
        down
    }

    /// <summary>
    /// The tilt button that stops a move that ignores the limits.
    /// </summary>
    public enum SOLNOTECShadeLimitSettingsStopTiltButton
    {
        tiltUp,
        tiltDown
    }

    /// <summary>
    /// The limit whose adjustment is stopped.
    /// </summary>
    public enum SOLNOTECShadeLimitSettingsLimitType
    {
        open,
        close
    }
}

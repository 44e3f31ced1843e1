namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;

    public class SOLNOTECShadeLimitJog : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onClose { get; set; }
        public Action onOpen { get; set; }
        public bool hasClose { get; set; }
        public bool hasOpen { get; set; }
        #endregion
    }

    /// <summary>
    /// The speed at which the shade jogs towards a limit.
    /// </summary>
    public enum SOLNOTECShadeLimitJogJogRate
    {
        slow,
        fast
    }
}

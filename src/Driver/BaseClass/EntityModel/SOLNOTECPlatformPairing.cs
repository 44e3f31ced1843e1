/*
 * Tracks whether a platform is pairing and holds the enable and disable pairing delegates with
 * their has* flags. isPairing is a plain property, so calling a delegate does not change it here.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;

    public class SOLNOTECPlatformPairing : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onDisablePairing { get; set; }
        public Action onEnablePairing { get; set; }
        public bool isPairing { get; set; }
        public bool hasIsPairing { get; set; }
        public bool hasDisablePairing { get; set; }
        public bool hasEnablePairing { get; set; }
        #endregion
    }
}

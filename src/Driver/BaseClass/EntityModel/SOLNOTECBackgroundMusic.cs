/*
 * Holds two driver callbacks, each handed a SOLNOTECAction, that turn background music off and on,
 * and offers change notification through INotifyPropertyChanged.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECBackgroundMusic : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<SOLNOTECAction> onBackgroundMusicOff { get; set; }
        public Action<SOLNOTECAction> onBackgroundMusicOn { get; set; }
        #endregion
    }
}

/*
 * Holds two driver callbacks for an auxiliary device, one to disable it and one to enable it, each
 * handed a SOLNOTECAction, and offers change notification through INotifyPropertyChanged.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECAuxiliaryDevice : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<SOLNOTECAction> onDisable { get; set; }
        public Action<SOLNOTECAction> onEnable { get; set; }
        #endregion
    }
}

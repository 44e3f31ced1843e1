/*
 * Holds a device's reboot state, with a has-flag for each member: a rebootRequired flag, a status
 * taken from a three-value enum, and a parameterless onReboot callback.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECRebootController : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action onReboot { get; set; }
        public bool rebootRequired { get; set; }
        public SOLNOTECRebootControllerRebootStatus status { get; set; }
        public bool hasReboot { get; set; }
        public bool hasRebootRequired { get; set; }
        public bool hasStatus { get; set; }
        #endregion
    }

    /// <summary>
    /// idle is declared first, so it is 0 and is the status of a new controller.
    /// </summary>
    public enum SOLNOTECRebootControllerRebootStatus
    {
        idle,
        rebooting,
        failed
    }
}

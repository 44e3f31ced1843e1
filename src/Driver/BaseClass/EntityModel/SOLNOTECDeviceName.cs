/*
 * Holds a device's name feature: the current name, flags for whether the name is reported and can
 * be set, a save callback, and the string keys for its argument, method and property.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.ComponentModel;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECDeviceName : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<SOLNOTECAction> onSave { get; set; }
        public string name { get; set; }
        public bool hasName { get; set; }
        public bool hasSetName { get; set; }
        #endregion
    }

    public static class SOLNOTECDeviceNameArguments
    {
        /// <summary>
        /// Same text as the property key below, so the setName argument and the reported property
        /// use one key.
        /// </summary>
        public const string NAME = "name";
    }

    public static class SOLNOTECDeviceNameMethods
    {
        public const string SET_NAME = "setName";
    }

    public static class SOLNOTECDeviceNameProperties
    {
        public const string NAME = "name";
    }
}

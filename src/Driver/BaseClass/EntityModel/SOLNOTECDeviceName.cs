namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECDeviceName
    {
        #region Member Properties
        public string name { get; set; }
        public string deviceName { get { return name; } set { name = value; } }
        public bool hasName { get; set; }
        public bool hasSetName { get; set; }
        #endregion
    }

    public static class SOLNOTECDeviceNameArguments
    {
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

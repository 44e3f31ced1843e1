/*
 * Lets a driver send raw data as a custom command: SendData hands the string to onSendData and
 * returns null, or returns Failure when no callback is set, and the two static classes name the
 * method and its argument.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;

    public class SOLNOTECCustomCommand
    {
        #region Member Properties
        public Action<string> onSendData { get; set; }
        public bool hasSendData { get; set; }
        #endregion
        #region Methods
        public object SendData(string data) { if (onSendData == null) return DriverEntityCommandResult.Failure; onSendData(data); return null; }
        #endregion
    }

    public static class SOLNOTECCustomCommandArguments
    {
        public const string DATA = "data";
    }

    public static class SOLNOTECCustomCommandMethods
    {
        public const string SEND_DATA = "sendData";
    }
}

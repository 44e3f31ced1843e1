namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECDevicePower
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onOff { get; set; }
        public Action onOn { get; set; }
        public Action onToggle { get; set; }
        public bool hasOff { get; set; }
        public bool hasOn { get; set; }
        public bool hasToggle { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

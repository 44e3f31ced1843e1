namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECNumericKeypad
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public bool hasNumber0 { get; set; }
        public bool hasNumber1 { get; set; }
        public bool hasNumber2 { get; set; }
        public bool hasNumber3 { get; set; }
        public bool hasNumber4 { get; set; }
        public bool hasNumber5 { get; set; }
        public bool hasNumber6 { get; set; }
        public bool hasNumber7 { get; set; }
        public bool hasNumber8 { get; set; }
        public bool hasNumber9 { get; set; }
        public bool hasNumberClear { get; set; }
        public bool hasNumberDash { get; set; }
        public bool hasNumberEnter { get; set; }
        public bool hasNumberPeriod { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

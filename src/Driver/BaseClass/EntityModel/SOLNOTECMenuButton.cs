namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECMenuButton
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public bool hasDown { get; set; }
        public bool hasEnter { get; set; }
        public bool hasExit { get; set; }
        public bool hasHome { get; set; }
        public bool hasLeft { get; set; }
        public bool hasMenu { get; set; }
        public bool hasRight { get; set; }
        public bool hasUp { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

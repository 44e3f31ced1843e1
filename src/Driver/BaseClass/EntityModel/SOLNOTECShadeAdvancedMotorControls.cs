namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Newtonsoft.Json.Linq;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECShadeAdvancedMotorControls
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<SOLNOTECShadeAdvancedMotorControlsIncline> onIncline { get; set; }
        public Action<SOLNOTECShadeAdvancedMotorControlsJogInclineState> onJogInclineState { get; set; }
        public Action<SOLNOTECShadeAdvancedMotorControlsJogInclineState> onSetJogInclineState { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIncline(SOLNOTECShadeAdvancedMotorControlsIncline param)
        {
            onIncline?.Invoke(param);
        }
        public void invokeonJogInclineState(SOLNOTECShadeAdvancedMotorControlsJogInclineState param)
        {
            onJogInclineState?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

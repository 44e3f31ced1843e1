/*
 * Holds speaker protection's enabled state, its has flags, and the enable, disable and state
 * callbacks. invokeonIsEnabled forwards a new state to onIsEnabled when one is attached but does
 * not update isEnabled, which has to be set separately.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public partial class SOLNOTECSpeakerProtection
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsEnabled { get; set; }
        public Action onDisable { get; set; }
        public Action onEnable { get; set; }
        public bool isEnabled { get; set; }
        public bool hasDisable { get; set; }
        public bool hasEnable { get; set; }
        public bool hasIsEnabled { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsEnabled(bool param)
        {
            onIsEnabled?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

/*
 * Carries a compressor's enabled-state callback. invokeonIsEnabled hands a new enabled value to
 * onIsEnabled and does nothing while no callback is attached, so state can be reported before a
 * listener is set.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public partial class SOLNOTECAudioCompressor
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsEnabled { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsEnabled(bool param)
        {
            onIsEnabled?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

/*
 * Holds a low-cut filter's cut-off frequency with its has flags and callbacks.
 * invokeonCutOffFrequency and invokeonIsOn forward a value to onCutOffFrequency or onIsOn and skip
 * a null callback.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public partial class SOLNOTECAudioLowCut
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<int> onSetCutOffFrequency { get; set; }
        public Action<int> onCutOffFrequency { get; set; }
        public Action<bool> onIsOn { get; set; }
        /// <summary>
        /// invokeonCutOffFrequency does not write this field, so a reported frequency has to be
        /// assigned here separately before it can be read back.
        /// </summary>
        public int cutOffFrequency { get; set; }
        public bool hasCutOffFrequency { get; set; }
        public bool hasSetCutOffFrequency { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonCutOffFrequency(int param)
        {
            onCutOffFrequency?.Invoke(param);
        }
        public void invokeonIsOn(bool param)
        {
            onIsOn?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

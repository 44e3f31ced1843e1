namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECImageConfiguration
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<double> onSetNoiseReduction { get; set; }
        public Action<double> onSetSaturation { get; set; }
        public Action<double> onSetSharpness { get; set; }
        public Action<double> onSetWhiteBalanceBlue { get; set; }
        public Action<double> onSetWhiteBalanceRed { get; set; }
        public Action<bool> onIsAutoWhiteBalanceEnabled { get; set; }
        public Action<double> onNoiseReduction { get; set; }
        public Action<double> onSaturation { get; set; }
        public Action<double> onSharpness { get; set; }
        public Action<double> onWhiteBalanceBlue { get; set; }
        public Action<double> onWhiteBalanceRed { get; set; }
        public Action onDisableAutoWhiteBalance { get; set; }
        public Action onEnableAutoWhiteBalance { get; set; }
        public Action onTriggerWhiteBalance { get; set; }
        public bool isAutoWhiteBalanceEnabled { get; set; }
        public double noiseReduction { get; set; }
        public double saturation { get; set; }
        public double sharpness { get; set; }
        public double whiteBalanceBlue { get; set; }
        public double whiteBalanceRed { get; set; }
        public bool hasSetNoiseReduction { get; set; }
        public bool hasSetSaturation { get; set; }
        public bool hasSetSharpness { get; set; }
        public bool hasSetWhiteBalanceBlue { get; set; }
        public bool hasSetWhiteBalanceRed { get; set; }
        public bool hasDisableAutoWhiteBalance { get; set; }
        public bool hasEnableAutoWhiteBalance { get; set; }
        public bool hasIsAutoWhiteBalanceEnabled { get; set; }
        public bool hasNoiseReduction { get; set; }
        public bool hasSaturation { get; set; }
        public bool hasSharpness { get; set; }
        public bool hasTriggerWhiteBalance { get; set; }
        public bool hasWhiteBalanceBlue { get; set; }
        public bool hasWhiteBalanceRed { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsAutoWhiteBalanceEnabled(bool param)
        {
            onIsAutoWhiteBalanceEnabled?.Invoke(param);
        }
        public void invokeonNoiseReduction(double param)
        {
            onNoiseReduction?.Invoke(param);
        }
        public void invokeonSaturation(double param)
        {
            onSaturation?.Invoke(param);
        }
        public void invokeonSharpness(double param)
        {
            onSharpness?.Invoke(param);
        }
        public void invokeonWhiteBalanceBlue(double param)
        {
            onWhiteBalanceBlue?.Invoke(param);
        }
        public void invokeonWhiteBalanceRed(double param)
        {
            onWhiteBalanceRed?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

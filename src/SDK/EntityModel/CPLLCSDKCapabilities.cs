using Crestron.DeviceDrivers.EntityModel.Data;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
    /// <summary>
    /// SOLNOTEC SDK Capabilities for AVReceiver
    /// </summary>
    public partial class CPLLCSDKCapabilities
    {
        #region SOLNOTECIndicatorLight



        private void VisitSOLNOTECIndicatorLightEndpoints(SOLNOTECIndicatorLight capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting IndicatorLight...");
            //check if any feature should be accessable.
            if (capability.hasColor)
            {
                EndpointsAdd("color", capability.color);
            }
            if (capability.hasColorRgb)
            {
                EndpointsAdd("colorRgb", capability.colorRgb);
            }
            if (capability.hasIntensity)
            {
                EndpointsAdd("intensity", capability.intensity);
            }
            if (capability.hasIntensity || capability.hasSetIntensity)
            {
                EndpointsAddRange("intensityRange", capability.intensityRange);
            }
            if (capability.hasIsBlinking)
            {
                EndpointsAdd("isBlinking", capability.isBlinking);
            }
            if (capability.hasIsOn)
            {
                EndpointsAdd("isOn", capability.isOn);
            }
            if (capability.hasColor || capability.hasSetColor)
            {
                VisitStringList("supportedColors", capability.supportedColors);
            }
        }
        #endregion


        #region SOLNOTECRebootController



        private void VisitSOLNOTECRebootController(SOLNOTECRebootController capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting RebootController...");
            ///check each feature availability.
            if (capability.hasRebootRequired)
            {
                ObjectsAdd<bool>("rebootRequired", null, null, null, null, null, null);
            }
            if (capability.hasStatus)
            {
                ObjectsAdd<SOLNOTECRebootControllerRebootStatus>("status", null, null, null, null, null, null);
            }
            if (capability.hasReboot)
            {
                ActionsAdd("reboot", null, Reboot); ;
            }
        }
        private void VisitSOLNOTECRebootControllerEndpoints(SOLNOTECRebootController capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting RebootController...");
            //check if any feature should be accessable.
            if (capability.hasRebootRequired)
            {
                EndpointsAdd("rebootRequired", capability.rebootRequired);
            }
            if (capability.hasStatus)
            {
                EndpointsAdd("status", capability.status);
            }
        }
        #endregion

        #region SOLNOTECReporting



        private void VisitSOLNOTECReporting(SOLNOTECReporting capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting Reporting...");
            ///check each feature availability.
            if (capability.hasPropertyConfigurations)
            {
                ObjectsAdd<System.Collections.Generic.Dictionary<string, SOLNOTECReportingConfiguration>>("propertyConfigurations", null, null, null, null, null, null);
            }
            if (capability.hasConfigureProperty)
            {
                ActionsAdd("configureProperty", (actionObject => DescribeConfigureProperty(actionObject)), ConfigureProperty); ;
            }
        }
        private void VisitSOLNOTECReportingEndpoints(SOLNOTECReporting capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting Reporting...");
            //check if any feature should be accessable.
            if (capability.hasPropertyConfigurations)
            {
                EndpointsAdd("propertyConfigurations", capability.propertyConfigurations);
            }
        }
        #endregion


        #region SOLNOTECSceneController



        private void VisitSOLNOTECSceneController(SOLNOTECSceneController capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SceneController...");
            ///check each feature availability.
            if (capability.hasIsCycling)
            {
                ObjectsAdd<bool>("isCycling", null, null, null, null, null, null);
            }
            if (capability.hasNumberedScenes)
            {
                ObjectsAdd("numberedScenes", capability.numberedScenes); ;
            }
            if (capability.hasNumberedScenesApplicableTypes)
            {
                ObjectsAdd<System.Collections.Generic.List<SOLNOTECSceneControllerSceneType>>("numberedScenesApplicableTypes", null, null, null, null, null, null);
            }
            if (capability.hasScenes)
            {
                ObjectsAdd<System.Collections.Generic.Dictionary<string, SOLNOTECSceneControllerScene>>("scenes", null, null, null, null, null, null);
            }
            if (capability.hasRecallScene)
            {
                ActionsAdd("recallScene", (actionObject => DescribeRecallScene(actionObject)), RecallScene); ;
            }
            if (capability.hasSaveScene)
            {
                ActionsAdd("saveScene", (actionObject => DescribeSaveScene(actionObject)), SaveScene); ;
            }
            if (capability.hasStartCycling)
            {
                ActionsAdd("startCycling", null, StartCycling); ;
            }
            if (capability.hasStopCycling)
            {
                ActionsAdd("stopCycling", null, StopCycling); ;
            }
        }
        private void VisitSOLNOTECSceneControllerEndpoints(SOLNOTECSceneController capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SceneController...");
            //check if any feature should be accessable.
            if (capability.hasIsCycling)
            {
                EndpointsAdd("isCycling", capability.isCycling);
            }
            if (capability.hasNumberedScenes)
            {
                EndpointsAdd("numberedScenes", capability.numberedScenes);
            }
            if (capability.hasNumberedScenesApplicableTypes)
            {
                EndpointsAdd("numberedScenesApplicableTypes", capability.numberedScenesApplicableTypes);
            }
            if (capability.hasScenes)
            {
                EndpointsAdd("scenes", capability.scenes);
            }
        }
        #endregion


        #region SOLNOTECSignalStrength



        private void VisitSOLNOTECSignalStrength(SOLNOTECSignalStrength capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SignalStrength...");
            ///check each feature availability.
            if (capability.hasStrength)
            {
                ObjectsAdd("strengthValues", capability.strengthValues);
            }
            if (capability.hasDBm)
            {
                ObjectsAdd<long>("dBm", null, null, null, "dBm", null, null);
            }
            if (capability.hasPercentage)
            {
                ObjectsAdd<long>("percentage", null, null, null, null, null, VisitNumericRange(0, 100));
            }
            if (capability.hasStrength)
            {
                ObjectsAdd<string>("strength", null, null, "strengthValues", null, null, null);
            }
        }
        private void VisitSOLNOTECSignalStrengthEndpoints(SOLNOTECSignalStrength capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SignalStrength...");
            //check if any feature should be accessable.
            if (capability.hasDBm)
            {
                EndpointsAdd("dBm", capability.dBm);
            }
            if (capability.hasPercentage)
            {
                EndpointsAdd("percentage", capability.percentage);
            }
            if (capability.hasStrength)
            {
                EndpointsAdd("strength", capability.strength);
            }
            if (capability.hasStrength)
            {
                VisitStringList("strengthValues", capability.strengthValues);
            }
        }
        #endregion


        #region SOLNOTECSoftwareUpdate



        private void VisitSOLNOTECSoftwareUpdate(SOLNOTECSoftwareUpdate capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SoftwareUpdate...");
            ///check each feature availability.
            if (capability.hasIsAutoUpdateEnabled)
            {
                ObjectsAdd<bool>("isAutoUpdateEnabled", null, null, null, null, null, null);
            }
            if (capability.hasDisableAutoUpdate)
            {
                ActionsAdd("disableAutoUpdate", null, DisableAutoUpdate); ;
            }
            if (capability.hasEnableAutoUpdate)
            {
                ActionsAdd("enableAutoUpdate", null, EnableAutoUpdate); ;
            }
        }
        private void VisitSOLNOTECSoftwareUpdateEndpoints(SOLNOTECSoftwareUpdate capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SoftwareUpdate...");
            //check if any feature should be accessable.
            if (capability.hasIsAutoUpdateEnabled)
            {
                EndpointsAdd("isAutoUpdateEnabled", capability.isAutoUpdateEnabled);
            }
        }
        #endregion


        #region SOLNOTECSystemDiagnostics



        private void VisitSOLNOTECSystemDiagnostics(SOLNOTECSystemDiagnostics capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SystemDiagnostics...");
            ///check each feature availability.
            if (capability.hasComponentTemperatures)
            {
                ObjectsAdd<System.Collections.Generic.Dictionary<string, SOLNOTECSystemDiagnosticsComponentTemperature>>("componentTemperatures", null, null, null, null, null, null);
            }
            if (capability.hasCoolingFans)
            {
                ObjectsAdd<System.Collections.Generic.Dictionary<string, SOLNOTECSystemDiagnosticsCoolingFanStatus>>("coolingFans", null, null, null, null, null, null);
            }
            if (capability.hasCpuUsagePercent)
            {
                ObjectsAdd<long>("cpuUsagePercent", null, null, null, "%", null, VisitNumericRange(0, 100));
            }
            if (capability.hasRamUsagePercent)
            {
                ObjectsAdd<long>("ramUsagePercent", null, null, null, "%", null, VisitNumericRange(0, 100));
            }
            if (capability.hasUptimeMinutes)
            {
                ObjectsAdd<long>("uptimeMinutes", null, null, null, "min", null, null);
            }
        }
        private void VisitSOLNOTECSystemDiagnosticsEndpoints(SOLNOTECSystemDiagnostics capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SystemDiagnostics...");
            //check if any feature should be accessable.
            if (capability.hasComponentTemperatures)
            {
                EndpointsAdd("componentTemperatures", capability.componentTemperatures);
            }
            if (capability.hasCoolingFans)
            {
                EndpointsAdd("coolingFans", capability.coolingFans);
            }
            if (capability.hasCpuUsagePercent)
            {
                EndpointsAdd("cpuUsagePercent", capability.cpuUsagePercent);
            }
            if (capability.hasRamUsagePercent)
            {
                EndpointsAdd("ramUsagePercent", capability.ramUsagePercent);
            }
            if (capability.hasUptimeMinutes)
            {
                EndpointsAdd("uptimeMinutes", capability.uptimeMinutes);
            }
        }
        #endregion


        #region SOLNOTECWebConfigurable



        private void VisitSOLNOTECWebConfigurable(SOLNOTECWebConfigurable capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting WebConfigurable...");
            ///check each feature availability.
            if (capability.hasUrl)
            {
                ObjectsAdd<string>("url", null, null, null, null, null, null);
            }
        }
        private void VisitSOLNOTECWebConfigurableEndpoints(SOLNOTECWebConfigurable capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting WebConfigurable...");
            //check if any feature should be accessable.
            if (capability.hasUrl)
            {
                EndpointsAdd("url", capability.url);
            }
        }
        #endregion

        #region SOLNOTECCameraBrightness



        private void VisitSOLNOTECCameraBrightness(SOLNOTECCameraBrightness capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraBrightness...");
            ///check each feature availability.
            if (capability.hasLevel || capability.hasSet)
            {
                VisitNumericRange("levelRange", capability.levelRange);
            }
            if (capability.hasIsAutoAdjustEnabled)
            {
                ObjectsAdd<bool>("isAutoAdjustEnabled", null, null, null, null, null, null);
            }
            if (capability.hasLevel)
            {
                ObjectsAdd<double>("level", null, "levelRange", null, null, null, VisitNumericRange(0, 1));
            }
            if (capability.hasDisableAutoAdjust)
            {
                ActionsAdd("disableAutoAdjust", null, DisableAutoAdjust); ;
            }
            if (capability.hasEnableAutoAdjust)
            {
                ActionsAdd("enableAutoAdjust", null, EnableAutoAdjust); ;
            }
            if (capability.hasLower)
            {
                ActionsAdd("lower", (actionObject => DescribeBrightnessLower(actionObject)), Lower); ;
            }
            if (capability.hasRaise)
            {
                ActionsAdd("raise", (actionObject => DescribeBrightnessRaise(actionObject)), Raise); ;
            }
            if (capability.hasSet)
            {
                ActionsAdd("set", (actionObject => DescribeBrightnessSet(actionObject)), SetBrightness); ;
            }
        }
        private void VisitSOLNOTECCameraBrightnessEndpoints(SOLNOTECCameraBrightness capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraBrightness...");
            //check if any feature should be accessable.
            if (capability.hasIsAutoAdjustEnabled)
            {
                EndpointsAdd("isAutoAdjustEnabled", capability.isAutoAdjustEnabled);
            }
            if (capability.hasLevel)
            {
                EndpointsAdd("level", capability.level);
            }
            if (capability.hasLevel || capability.hasSet)
            {
                EndpointsAddRange("levelRange", capability.levelRange);
            }
        }
        #endregion


        #region SOLNOTECCameraExposure



        private void VisitSOLNOTECCameraExposure(SOLNOTECCameraExposure capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraExposure...");
            ///check each feature availability.
            if (capability.hasExposureCompensation || capability.hasSetExposureCompensation)
            {
                ObjectsAdd("exposureCompensationRange", capability.exposureCompensationRange);
            }
            if (capability.hasGain || capability.hasSetGain)
            {
                VisitNumericRange("gainRange", capability.gainRange);
            }
            if (capability.hasIris || capability.hasSetIris)
            {
                VisitNumericRange("irisRange", capability.irisRange);
            }
            if (capability.hasShutterSpeed || capability.hasSetShutterSpeed)
            {
                VisitNumericRange("shutterSpeedRange", capability.shutterSpeedRange);
            }
            if (capability.hasExposureCompensation)
            {
                ObjectsAdd<long>("exposureCompensation", "exposureCompensationRange", null, null, null, null, null);
            }
            if (capability.hasExposureMode)
            {
                ObjectsAdd<SOLNOTECCameraExposureExposureMode>("exposureMode", null, null, null, null, null, null);
            }
            if (capability.hasGain)
            {
                ObjectsAdd<double>("gain", null, "gainRange", null, null, null, VisitNumericRange(0, 1));
            }
            if (capability.hasIris)
            {
                ObjectsAdd<double>("iris", null, "irisRange", null, null, null, VisitNumericRange(0, 1));
            }
            if (capability.hasIsExposureCompensationEnabled)
            {
                ObjectsAdd<bool>("isExposureCompensationEnabled", null, null, null, null, null, null);
            }
            if (capability.hasShutterSpeed)
            {
                ObjectsAdd<double>("shutterSpeed", null, "shutterSpeedRange", null, null, null, VisitNumericRange(0, 1));
            }
            if (capability.hasSupportedExposureModes)
            {
                ObjectsAdd<System.Collections.Generic.List<SOLNOTECCameraExposureExposureMode>>("supportedExposureModes", null, null, null, null, null, null);
            }
            if (capability.hasDisableExposureCompensation)
            {
                ActionsAdd("disableExposureCompensation", null, DisableExposureCompensation); ;
            }
            if (capability.hasEnableExposureCompensation)
            {
                ActionsAdd("enableExposureCompensation", null, EnableExposureCompensation); ;
            }
            if (capability.hasLowerExposureCompensation)
            {
                ActionsAdd("lowerExposureCompensation", (actionObject => DescribeLowerExposureCompensation(actionObject)), LowerExposureCompensation); ;
            }
            if (capability.hasLowerGain)
            {
                ActionsAdd("lowerGain", (actionObject => DescribeLowerGain(actionObject)), LowerGain); ;
            }
            if (capability.hasLowerIris)
            {
                ActionsAdd("lowerIris", (actionObject => DescribeLowerIris(actionObject)), LowerIris); ;
            }
            if (capability.hasLowerShutterSpeed)
            {
                ActionsAdd("lowerShutterSpeed", (actionObject => DescribeLowerShutterSpeed(actionObject)), LowerShutterSpeed); ;
            }
            if (capability.hasRaiseExposureCompensation)
            {
                ActionsAdd("raiseExposureCompensation", (actionObject => DescribeRaiseExposureCompensation(actionObject)), RaiseExposureCompensation); ;
            }
            if (capability.hasRaiseGain)
            {
                ActionsAdd("raiseGain", (actionObject => DescribeRaiseGain(actionObject)), RaiseGain); ;
            }
            if (capability.hasRaiseIris)
            {
                ActionsAdd("raiseIris", (actionObject => DescribeRaiseIris(actionObject)), RaiseIris); ;
            }
            if (capability.hasRaiseShutterSpeed)
            {
                ActionsAdd("raiseShutterSpeed", (actionObject => DescribeRaiseShutterSpeed(actionObject)), RaiseShutterSpeed); ;
            }
            if (capability.hasSetExposureCompensation)
            {
                ActionsAdd("setExposureCompensation", (actionObject => DescribeSetExposureCompensation(actionObject)), SetExposureCompensation); ;
            }
            if (capability.hasSetExposureMode)
            {
                ActionsAdd("setExposureMode", (actionObject => DescribeSetExposureMode(actionObject)), SetExposureMode); ;
            }
            if (capability.hasSetGain)
            {
                ActionsAdd("setGain", (actionObject => DescribeSetGain(actionObject)), SetGain); ;
            }
            if (capability.hasSetIris)
            {
                ActionsAdd("setIris", (actionObject => DescribeSetIris(actionObject)), SetIris); ;
            }
            if (capability.hasSetShutterSpeed)
            {
                ActionsAdd("setShutterSpeed", (actionObject => DescribeSetShutterSpeed(actionObject)), SetShutterSpeed); ;
            }
        }
        private void VisitSOLNOTECCameraExposureEndpoints(SOLNOTECCameraExposure capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraExposure...");
            //check if any feature should be accessable.
            if (capability.hasExposureCompensation)
            {
                EndpointsAdd("exposureCompensation", capability.exposureCompensation);
            }
            if (capability.hasExposureCompensation || capability.hasSetExposureCompensation)
            {
                EndpointsAdd("exposureCompensationRange", capability.exposureCompensationRange);
            }
            if (capability.hasExposureMode)
            {
                EndpointsAdd("exposureMode", capability.exposureMode);
            }
            if (capability.hasGain)
            {
                EndpointsAdd("gain", capability.gain);
            }
            if (capability.hasGain || capability.hasSetGain)
            {
                EndpointsAddRange("gainRange", capability.gainRange);
            }
            if (capability.hasIris)
            {
                EndpointsAdd("iris", capability.iris);
            }
            if (capability.hasIris || capability.hasSetIris)
            {
                EndpointsAddRange("irisRange", capability.irisRange);
            }
            if (capability.hasIsExposureCompensationEnabled)
            {
                EndpointsAdd("isExposureCompensationEnabled", capability.isExposureCompensationEnabled);
            }
            if (capability.hasShutterSpeed)
            {
                EndpointsAdd("shutterSpeed", capability.shutterSpeed);
            }
            if (capability.hasShutterSpeed || capability.hasSetShutterSpeed)
            {
                EndpointsAddRange("shutterSpeedRange", capability.shutterSpeedRange);
            }
            if (capability.hasSupportedExposureModes)
            {
                EndpointsAdd("supportedExposureModes", capability.supportedExposureModes);
            }
        }
        #endregion


        #region SOLNOTECCameraPrivacy



        private void VisitSOLNOTECCameraPrivacy(SOLNOTECCameraPrivacy capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraPrivacy...");
            ///check each feature availability.
            if (capability.hasIsAutoModeEnabled)
            {
                ObjectsAdd<bool>("isAutoModeEnabled", null, null, null, null, null, null);
            }
            if (capability.hasIsEnabled)
            {
                ObjectsAdd<bool>("isEnabled", null, null, null, null, null, null);
            }
            if (capability.hasDisable)
            {
                ActionsAdd("disable", null, Disable); ;
            }
            if (capability.hasDisableAutoMode)
            {
                ActionsAdd("disableAutoMode", null, DisableAutoMode); ;
            }
            if (capability.hasEnable)
            {
                ActionsAdd("enable", null, Enable); ;
            }
            if (capability.hasEnableAutoMode)
            {
                ActionsAdd("enableAutoMode", null, EnableAutoMode); ;
            }
        }
        #endregion
    }

}

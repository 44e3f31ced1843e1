/*
 * Maps a device's capability objects onto entity-model entries, with one overload pair per
 * capability type, picked by the compile-time type of the capability argument.
 * HandleRequestCapability overloads declare the schema: typed properties through ObjectsAdd,
 * numeric ranges through VisitNumericRange, and commands through ActionsAdd. Each entry is
 * declared only when the matching has-flag on the capability is set. HandleResponseCapability
 * overloads push current values for those keys through EndpointsAdd, EndpointsAddRange and
 * VisitStringList, gated by has-flags as well. Commands reach the private handlers here, which
 * read the live capability from baseDevice, forward arguments read with getType to its
 * on-callback, and return DriverEntityCommandResult.Failure when the capability or callback is
 * null, or null once the callback has run.
 */
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.EntityModel;
using System.Collections.Generic;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
    /// <summary>
    /// SOLNOTEC SDK Capabilities for AVReceiver
    /// </summary>
    public partial class CPLLCSDKCapabilities
    {
        #region SOLNOTECIndicatorLight



        /// <summary>
        /// Publishes the indicator light's current state. Each key is sent only when its has-flag
        /// says the device exposes that feature, so an unsupported feature is left out entirely
        /// rather than sent with a default value.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECIndicatorLight capability)
        {
            // onConsole is invoked null-conditionally, as in every overload here, so the log line
            // is skipped when no listener is attached and the rest of the pass still runs.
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
            // The range is sent when intensity is readable or only settable, so a set-only light
            // still reports the bounds a caller needs. For example, hasIntensity false with
            // hasSetIntensity true still sends intensityRange.
            if (capability.hasIntensity || capability.hasSetIntensity)
            {
                EndpointsAdd("intensityRange", capability.intensityRange);
            }
            if (capability.hasIsBlinking)
            {
                EndpointsAdd("isBlinking", capability.isBlinking);
            }
            if (capability.hasIsOn)
            {
                EndpointsAdd("isOn", capability.isOn);
            }
            // The colour list goes through VisitStringList rather than EndpointsAdd and follows
            // the same read-or-set rule as the range above, so a light whose colour can only be
            // set still lists the colours it accepts.
            if (capability.hasColor || capability.hasSetColor)
            {
                VisitStringList("supportedColors", capability.supportedColors);
            }
        }
        #endregion


        #region SOLNOTECRebootController



        /// <summary>
        /// Declares the reboot controller's schema. Properties are declared by type alone, with all
        /// six extra slots null. Their values arrive later from the response overload under the
        /// same key strings, so renaming a key here means renaming it there too.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECRebootController capability)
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
                // A null describer declares the action with no parameters, which is why Reboot
                // never reads its dictionary.
                ActionsAdd("reboot", null, Reboot);
            }
        }
        /// <summary>
        /// Sends rebootRequired and status under the same flags that gated their declaration, so
        /// every key sent here was declared by the request overload above.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECRebootController capability)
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
        /// <summary>
        /// Runs when the reboot action is invoked. The capability is read again from baseDevice on
        /// every call rather than captured at declaration time, so a capability object replaced
        /// later is the one used. Nothing here catches exceptions, so one thrown by the callback
        /// propagates to whoever invoked the action.
        /// </summary>
        private object Reboot(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECRebootController capability = baseDevice.Capabilities.rebootController;
            // One null-conditional test covers two cases: if rebootController itself is null,
            // capability?.onReboot is null too, so neither a missing capability nor an unset
            // callback can throw here.
            if (capability?.onReboot == null) return DriverEntityCommandResult.Failure;
            capability.onReboot();
            // Success is signalled by null; only the guard path returns a result object. Every
            // command handler in this class follows this convention.
            return null;
        }
        #endregion

        #region SOLNOTECReporting



        /// <summary>
        /// Declares propertyConfigurations as a string-keyed dictionary of
        /// SOLNOTECReportingConfiguration, and the configureProperty action when the device
        /// supports it.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECReporting capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting Reporting...");
            ///check each feature availability.
            if (capability.hasPropertyConfigurations)
            {
                ObjectsAdd<System.Collections.Generic.Dictionary<string, SOLNOTECReportingConfiguration>>("propertyConfigurations", null, null, null, null, null, null);
            }
            if (capability.hasConfigureProperty)
            {
                // The lambda defers DescribeConfigureProperty until ActionsAdd calls it with the
                // action object. The parameters it declares, propertyName and configuration, are
                // the exact keys ConfigureProperty reads back.
                ActionsAdd("configureProperty", (actionObject => DescribeConfigureProperty(actionObject)), ConfigureProperty);
            }
        }
        /// <summary>
        /// Sends only the configuration dictionary. configureProperty is a command and has no state
        /// of its own to report.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECReporting capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting Reporting...");
            //check if any feature should be accessable.
            if (capability.hasPropertyConfigurations)
            {
                EndpointsAdd("propertyConfigurations", capability.propertyConfigurations);
            }
        }
        /// <summary>
        /// Reads propertyName as a string and configuration as a SOLNOTECReportingConfiguration,
        /// then passes both to onConfigureProperty in that order.
        /// </summary>
        private object ConfigureProperty(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECReporting capability = baseDevice.Capabilities.reporting;
            if (capability?.onConfigureProperty == null) return DriverEntityCommandResult.Failure;
            capability.onConfigureProperty(getType<string>(parameters, "propertyName"), getType<SOLNOTECReportingConfiguration>(parameters, "configuration"));
            return null;
        }
        /// <summary>
        /// The names and types declared here are the contract with ConfigureProperty. getType looks
        /// values up by these exact strings, so a name or type changed on only one side leaves the
        /// handler reading a key the caller was never told to send.
        /// </summary>
        private void DescribeConfigureProperty(SOLNOTECAction action)
        {
            action.AddParameter<string>("propertyName");
            action.AddParameter<SOLNOTECReportingConfiguration>("configuration");
        }
        #endregion


        #region SOLNOTECSceneController



        /// <summary>
        /// Declares scene state and up to four actions. Each item has its own flag, so for example
        /// a device can offer recallScene without saveScene, or cycling state without the cycling
        /// commands.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECSceneController capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SceneController...");
            ///check each feature availability.
            if (capability.hasIsCycling)
            {
                ObjectsAdd<bool>("isCycling", null, null, null, null, null, null);
            }
            if (capability.hasNumberedScenes)
            {
                // This uses the two-argument ObjectsAdd overload, which passes the capability's
                // current numberedScenes value at declaration time instead of declaring a type
                // with empty extra slots.
                ObjectsAdd("numberedScenes", capability.numberedScenes);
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
                // recallScene and saveScene each get a describer declaring index and type.
                // startCycling and stopCycling below pass null and so take no parameters.
                ActionsAdd("recallScene", (actionObject => DescribeRecallScene(actionObject)), RecallScene);
            }
            if (capability.hasSaveScene)
            {
                ActionsAdd("saveScene", (actionObject => DescribeSaveScene(actionObject)), SaveScene);
            }
            // Start and stop are gated separately, so a device may expose only one of them.
            if (capability.hasStartCycling)
            {
                ActionsAdd("startCycling", null, StartCycling);
            }
            if (capability.hasStopCycling)
            {
                ActionsAdd("stopCycling", null, StopCycling);
            }
        }
        /// <summary>
        /// Sends the four scene-state keys under the same flags that gated their declaration. The
        /// actions have no reported state.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECSceneController capability)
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
        /// <summary>
        /// Reads index as an int and type as a SOLNOTECSceneControllerSceneType, then forwards both
        /// to onRecallScene.
        /// </summary>
        private object RecallScene(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSceneController capability = baseDevice.Capabilities.sceneController;
            if (capability?.onRecallScene == null) return DriverEntityCommandResult.Failure;
            // The enum is cast to int before the call, so the callback receives its underlying
            // number. For example, a member whose value is 2 reaches onRecallScene as 2.
            capability.onRecallScene(getType<int>(parameters, "index"), (int)getType<SOLNOTECSceneControllerSceneType>(parameters, "type"));
            return null;
        }
        /// <summary>
        /// Handles arguments exactly like RecallScene, including the int cast of the scene type,
        /// and forwards them to onSaveScene. Both actions declare the same parameter names, so
        /// their describers have the same shape.
        /// </summary>
        private object SaveScene(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSceneController capability = baseDevice.Capabilities.sceneController;
            if (capability?.onSaveScene == null) return DriverEntityCommandResult.Failure;
            capability.onSaveScene(getType<int>(parameters, "index"), (int)getType<SOLNOTECSceneControllerSceneType>(parameters, "type"));
            return null;
        }
        /// <summary>
        /// Parameterless command: the dictionary is accepted only so the method fits the handler
        /// signature ActionsAdd expects, and is never read.
        /// </summary>
        private object StartCycling(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSceneController capability = baseDevice.Capabilities.sceneController;
            if (capability?.onStartCycling == null) return DriverEntityCommandResult.Failure;
            capability.onStartCycling();
            return null;
        }
        private object StopCycling(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSceneController capability = baseDevice.Capabilities.sceneController;
            if (capability?.onStopCycling == null) return DriverEntityCommandResult.Failure;
            capability.onStopCycling();
            return null;
        }
        /// <summary>
        /// Both handlers read index and type by name through getType, so the order of these two
        /// calls does not change which value each handler receives.
        /// </summary>
        private void DescribeRecallScene(SOLNOTECAction action)
        {
            action.AddParameter<int>("index");
            action.AddParameter<SOLNOTECSceneControllerSceneType>("type");
        }
        private void DescribeSaveScene(SOLNOTECAction action)
        {
            action.AddParameter<int>("index");
            action.AddParameter<SOLNOTECSceneControllerSceneType>("type");
        }
        #endregion


        #region SOLNOTECSignalStrength



        /// <summary>
        /// Declares signal strength as a dBm reading, a percentage, and a named strength level
        /// backed by a list of allowed values. strengthValues and strength both depend on
        /// hasStrength, so they are always declared together.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECSignalStrength capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SignalStrength...");
            ///check each feature availability.
            if (capability.hasStrength)
            {
                // The two-argument overload stores the device's current list of strength values,
                // which the strength property declared below refers to by name.
                ObjectsAdd("strengthValues", capability.strengthValues);
            }
            if (capability.hasDBm)
            {
                // The fifth slot carries the unit string, here dBm. The same slot holds % and min
                // in the diagnostics section.
                ObjectsAdd<long>("dBm", null, null, null, "dBm", null, null);
            }
            if (capability.hasPercentage)
            {
                // The seventh slot takes a fixed 0 to 100 range for the percentage, whereas
                // brightness level, gain, iris and shutter speed pass 0 to 1 in that slot.
                ObjectsAdd<long>("percentage", null, null, null, null, null, VisitNumericRange(0, 100));
            }
            if (capability.hasStrength)
            {
                // strength passes the name strengthValues in its fourth slot, pointing at the list
                // the first hasStrength block already declared. Keep the two key strings
                // identical.
                ObjectsAdd<string>("strength", null, null, "strengthValues", null, null, null);
            }
        }
        /// <summary>
        /// Sends the readings first and the allowed-values list last, while the request overload
        /// declared the list before the strength property.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECSignalStrength capability)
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
                // Sent through VisitStringList with the same key as the request-time declaration,
                // repeating the list alongside the current strength value.
                VisitStringList("strengthValues", capability.strengthValues);
            }
        }
        #endregion


        #region SOLNOTECSoftwareUpdate



        /// <summary>
        /// Declares the auto-update flag and the two parameterless toggle actions. Each action has
        /// its own flag, so a device may offer enabling without disabling.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECSoftwareUpdate capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SoftwareUpdate...");
            ///check each feature availability.
            if (capability.hasIsAutoUpdateEnabled)
            {
                ObjectsAdd<bool>("isAutoUpdateEnabled", null, null, null, null, null, null);
            }
            if (capability.hasDisableAutoUpdate)
            {
                ActionsAdd("disableAutoUpdate", null, DisableAutoUpdate);
            }
            if (capability.hasEnableAutoUpdate)
            {
                ActionsAdd("enableAutoUpdate", null, EnableAutoUpdate);
            }
        }
        /// <summary>
        /// Reports only whether auto-update is on. The enable and disable actions change that state
        /// through their callbacks.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECSoftwareUpdate capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting SoftwareUpdate...");
            //check if any feature should be accessable.
            if (capability.hasIsAutoUpdateEnabled)
            {
                EndpointsAdd("isAutoUpdateEnabled", capability.isAutoUpdateEnabled);
            }
        }
        /// <summary>
        /// Like the other parameterless handlers, this reads softwareUpdate again on each call and
        /// ignores the dictionary. Failure is returned only when the capability or this specific
        /// callback is absent.
        /// </summary>
        private object DisableAutoUpdate(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSoftwareUpdate capability = baseDevice.Capabilities.softwareUpdate;
            if (capability?.onDisableAutoUpdate == null) return DriverEntityCommandResult.Failure;
            capability.onDisableAutoUpdate();
            return null;
        }
        private object EnableAutoUpdate(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECSoftwareUpdate capability = baseDevice.Capabilities.softwareUpdate;
            if (capability?.onEnableAutoUpdate == null) return DriverEntityCommandResult.Failure;
            capability.onEnableAutoUpdate();
            return null;
        }
        #endregion


        #region SOLNOTECSystemDiagnostics



        /// <summary>
        /// Declares read-only diagnostics; this capability registers no actions. CPU and RAM usage
        /// carry a % unit and a 0 to 100 range, uptime carries min with no range, and the
        /// temperature and fan collections are string-keyed dictionaries.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECSystemDiagnostics capability)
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
                // Same slot layout as the signal percentage plus a unit: the unit string goes in
                // the fifth argument and the 0 to 100 range in the seventh.
                ObjectsAdd<long>("cpuUsagePercent", null, null, null, "%", null, VisitNumericRange(0, 100));
            }
            if (capability.hasRamUsagePercent)
            {
                ObjectsAdd<long>("ramUsagePercent", null, null, null, "%", null, VisitNumericRange(0, 100));
            }
            if (capability.hasUptimeMinutes)
            {
                // Uptime is declared as a long count of minutes with no range, so there is no
                // upper bound here.
                ObjectsAdd<long>("uptimeMinutes", null, null, null, "min", null, null);
            }
        }
        /// <summary>
        /// Each key sent here is guarded by the flag that guarded its declaration, so the two
        /// overloads stay in step one to one.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECSystemDiagnostics capability)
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



        /// <summary>
        /// Declares url as a string property only when hasUrl is set. The response overload sends
        /// the current value under the same key.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECWebConfigurable capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting WebConfigurable...");
            ///check each feature availability.
            if (capability.hasUrl)
            {
                ObjectsAdd<string>("url", null, null, null, null, null, null);
            }
        }
        /// <summary>
        /// Sends the current url string. Nothing here checks or formats it.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECWebConfigurable capability)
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



        /// <summary>
        /// Brightness declares its range before the level property that names it. The range is
        /// needed when the level is readable or only settable, so a device with a set action but no
        /// readable level still publishes the bounds for that action.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECCameraBrightness capability)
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
                // level names levelRange in its third slot and also passes a fixed 0 to 1 range in
                // the seventh.
                ObjectsAdd<double>("level", null, "levelRange", null, null, null, VisitNumericRange(0, 1));
            }
            if (capability.hasDisableAutoAdjust)
            {
                ActionsAdd("disableAutoAdjust", null, DisableAutoAdjust);
            }
            if (capability.hasEnableAutoAdjust)
            {
                ActionsAdd("enableAutoAdjust", null, EnableAutoAdjust);
            }
            if (capability.hasLower)
            {
                // lower and raise each take one SOLNOTECCommandFunction parameter named function.
                // Their handlers are the generically named Lower and Raise in this class.
                ActionsAdd("lower", (actionObject => DescribeBrightnessLower(actionObject)), Lower);
            }
            if (capability.hasRaise)
            {
                ActionsAdd("raise", (actionObject => DescribeBrightnessRaise(actionObject)), Raise);
            }
            if (capability.hasSet)
            {
                // The set action is bound to SetBrightness. Its name differs from the action key
                // so that it does not clash with other Set handlers in the same partial class.
                ActionsAdd("set", (actionObject => DescribeBrightnessSet(actionObject)), SetBrightness);
            }
        }
        /// <summary>
        /// Sends auto-adjust state, level and range. The range uses the same read-or-set condition
        /// as its declaration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECCameraBrightness capability)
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
                // The range goes through EndpointsAddRange rather than EndpointsAdd, pairing with
                // the VisitNumericRange declaration in the request overload.
                EndpointsAddRange("levelRange", capability.levelRange);
            }
        }
        private object DisableAutoAdjust(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraBrightness capability = baseDevice.Capabilities.cameraBrightness;
            if (capability?.onDisableAutoAdjust == null) return DriverEntityCommandResult.Failure;
            capability.onDisableAutoAdjust();
            return null;
        }
        private object EnableAutoAdjust(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraBrightness capability = baseDevice.Capabilities.cameraBrightness;
            if (capability?.onEnableAutoAdjust == null) return DriverEntityCommandResult.Failure;
            capability.onEnableAutoAdjust();
            return null;
        }
        /// <summary>
        /// Lower and Raise forward only the function argument read by getType. No step or target
        /// value is computed here.
        /// </summary>
        private object Lower(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraBrightness capability = baseDevice.Capabilities.cameraBrightness;
            if (capability?.onLower == null) return DriverEntityCommandResult.Failure;
            capability.onLower(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object Raise(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraBrightness capability = baseDevice.Capabilities.cameraBrightness;
            if (capability?.onRaise == null) return DriverEntityCommandResult.Failure;
            capability.onRaise(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        /// <summary>
        /// Reads level as a double and passes it to onSet as read. Nothing in this method compares
        /// the value with levelRange.
        /// </summary>
        private object SetBrightness(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraBrightness capability = baseDevice.Capabilities.cameraBrightness;
            if (capability?.onSet == null) return DriverEntityCommandResult.Failure;
            capability.onSet(getType<double>(parameters, "level"));
            return null;
        }
        /// <summary>
        /// The single parameter name function must match the key Lower reads. Raise uses a separate
        /// describer with the same content.
        /// </summary>
        private void DescribeBrightnessLower(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeBrightnessRaise(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeBrightnessSet(SOLNOTECAction action)
        {
            action.AddParameter<double>("level");
        }
        #endregion


        #region SOLNOTECCameraExposure



        /// <summary>
        /// Exposure declares four ranges first, then properties, then actions. Each range is
        /// declared when its value is readable or its set action exists. For example, hasSetGain
        /// alone still declares gainRange for setGain, even though the gain property itself is
        /// skipped.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECCameraExposure capability)
        {
            onConsole?.Invoke("CPLLCSDKCapabilities:AVReceiver " + this.Name + "'s Visiting CameraExposure...");
            ///check each feature availability.
            if (capability.hasExposureCompensation || capability.hasSetExposureCompensation)
            {
                // exposureCompensationRange uses the two-argument ObjectsAdd overload with the
                // device's current range value. The gain, iris and shutter speed ranges below go
                // through VisitNumericRange instead.
                ObjectsAdd("exposureCompensationRange", capability.exposureCompensationRange);
            }
            if (capability.hasGain || capability.hasSetGain)
            {
                // The gain, iris and shutter speed ranges are each declared under a name that the
                // matching property below refers to.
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
                // exposureCompensation is a long, matching the long that SetExposureCompensation
                // reads. The other exposure values are doubles.
                ObjectsAdd<long>("exposureCompensation", "exposureCompensationRange", null, null, null, null, null);
            }
            if (capability.hasExposureMode)
            {
                ObjectsAdd<SOLNOTECCameraExposureExposureMode>("exposureMode", null, null, null, null, null, null);
            }
            if (capability.hasGain)
            {
                // gain, iris and shutterSpeed each name their device range in the third slot and
                // pass a fixed 0 to 1 range in the seventh, the same pattern as brightness level.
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
                // This list holds the same SOLNOTECCameraExposureExposureMode enum that the
                // exposureMode property reports and setExposureMode accepts.
                ObjectsAdd<System.Collections.Generic.List<SOLNOTECCameraExposureExposureMode>>("supportedExposureModes", null, null, null, null, null, null);
            }
            // Every action below has its own flag, independent of whether the related property is
            // readable. Raise and lower actions take a function argument; set actions take the new
            // value under the property's own name.
            if (capability.hasDisableExposureCompensation)
            {
                ActionsAdd("disableExposureCompensation", null, DisableExposureCompensation);
            }
            if (capability.hasEnableExposureCompensation)
            {
                ActionsAdd("enableExposureCompensation", null, EnableExposureCompensation);
            }
            if (capability.hasLowerExposureCompensation)
            {
                ActionsAdd("lowerExposureCompensation", (actionObject => DescribeLowerExposureCompensation(actionObject)), LowerExposureCompensation);
            }
            if (capability.hasLowerGain)
            {
                ActionsAdd("lowerGain", (actionObject => DescribeLowerGain(actionObject)), LowerGain);
            }
            if (capability.hasLowerIris)
            {
                ActionsAdd("lowerIris", (actionObject => DescribeLowerIris(actionObject)), LowerIris);
            }
            if (capability.hasLowerShutterSpeed)
            {
                ActionsAdd("lowerShutterSpeed", (actionObject => DescribeLowerShutterSpeed(actionObject)), LowerShutterSpeed);
            }
            if (capability.hasRaiseExposureCompensation)
            {
                ActionsAdd("raiseExposureCompensation", (actionObject => DescribeRaiseExposureCompensation(actionObject)), RaiseExposureCompensation);
            }
            if (capability.hasRaiseGain)
            {
                ActionsAdd("raiseGain", (actionObject => DescribeRaiseGain(actionObject)), RaiseGain);
            }
            if (capability.hasRaiseIris)
            {
                ActionsAdd("raiseIris", (actionObject => DescribeRaiseIris(actionObject)), RaiseIris);
            }
            if (capability.hasRaiseShutterSpeed)
            {
                ActionsAdd("raiseShutterSpeed", (actionObject => DescribeRaiseShutterSpeed(actionObject)), RaiseShutterSpeed);
            }
            if (capability.hasSetExposureCompensation)
            {
                ActionsAdd("setExposureCompensation", (actionObject => DescribeSetExposureCompensation(actionObject)), SetExposureCompensation);
            }
            if (capability.hasSetExposureMode)
            {
                ActionsAdd("setExposureMode", (actionObject => DescribeSetExposureMode(actionObject)), SetExposureMode);
            }
            if (capability.hasSetGain)
            {
                ActionsAdd("setGain", (actionObject => DescribeSetGain(actionObject)), SetGain);
            }
            if (capability.hasSetIris)
            {
                ActionsAdd("setIris", (actionObject => DescribeSetIris(actionObject)), SetIris);
            }
            if (capability.hasSetShutterSpeed)
            {
                ActionsAdd("setShutterSpeed", (actionObject => DescribeSetShutterSpeed(actionObject)), SetShutterSpeed);
            }
        }
        /// <summary>
        /// Sends each value and its range under the conditions used when declaring them. A value is
        /// sent only when readable; its range is sent when it is readable or settable.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECCameraExposure capability)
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
                // gain, iris and shutter speed ranges use EndpointsAddRange, matching their
                // VisitNumericRange declarations, while exposureCompensationRange above goes
                // through EndpointsAdd, matching its ObjectsAdd declaration.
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
        /// <summary>
        /// Every exposure handler has one shape: fetch cameraExposure from baseDevice, return
        /// Failure if it or the specific callback is null, otherwise forward the arguments and
        /// return null. Because each callback is checked separately, a device may accept setGain
        /// while lowerGain fails.
        /// </summary>
        private object DisableExposureCompensation(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onDisableExposureCompensation == null) return DriverEntityCommandResult.Failure;
            capability.onDisableExposureCompensation();
            return null;
        }
        private object EnableExposureCompensation(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onEnableExposureCompensation == null) return DriverEntityCommandResult.Failure;
            capability.onEnableExposureCompensation();
            return null;
        }
        /// <summary>
        /// Raise and lower handlers for compensation, gain, iris and shutter speed pass only the
        /// function argument. No step size is computed in this class.
        /// </summary>
        private object LowerExposureCompensation(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onLowerExposureCompensation == null) return DriverEntityCommandResult.Failure;
            capability.onLowerExposureCompensation(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object LowerGain(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onLowerGain == null) return DriverEntityCommandResult.Failure;
            capability.onLowerGain(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object LowerIris(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onLowerIris == null) return DriverEntityCommandResult.Failure;
            capability.onLowerIris(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object LowerShutterSpeed(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onLowerShutterSpeed == null) return DriverEntityCommandResult.Failure;
            capability.onLowerShutterSpeed(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object RaiseExposureCompensation(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onRaiseExposureCompensation == null) return DriverEntityCommandResult.Failure;
            capability.onRaiseExposureCompensation(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object RaiseGain(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onRaiseGain == null) return DriverEntityCommandResult.Failure;
            capability.onRaiseGain(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object RaiseIris(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onRaiseIris == null) return DriverEntityCommandResult.Failure;
            capability.onRaiseIris(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        private object RaiseShutterSpeed(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onRaiseShutterSpeed == null) return DriverEntityCommandResult.Failure;
            capability.onRaiseShutterSpeed(getType<SOLNOTECCommandFunction>(parameters, "function"));
            return null;
        }
        /// <summary>
        /// Reads the new compensation as a long under the key its describer declares,
        /// exposureCompensation.
        /// </summary>
        private object SetExposureCompensation(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onSetExposureCompensation == null) return DriverEntityCommandResult.Failure;
            capability.onSetExposureCompensation(getType<long>(parameters, "exposureCompensation"));
            return null;
        }
        /// <summary>
        /// The mode is read and forwarded as the enum type itself, unlike the scene type, which is
        /// cast to int before its callback.
        /// </summary>
        private object SetExposureMode(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onSetExposureMode == null) return DriverEntityCommandResult.Failure;
            capability.onSetExposureMode(getType<SOLNOTECCameraExposureExposureMode>(parameters, "exposureMode"));
            return null;
        }
        private object SetGain(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onSetGain == null) return DriverEntityCommandResult.Failure;
            capability.onSetGain(getType<double>(parameters, "gain"));
            return null;
        }
        private object SetIris(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onSetIris == null) return DriverEntityCommandResult.Failure;
            capability.onSetIris(getType<double>(parameters, "iris"));
            return null;
        }
        private object SetShutterSpeed(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraExposure capability = baseDevice.Capabilities.cameraExposure;
            if (capability?.onSetShutterSpeed == null) return DriverEntityCommandResult.Failure;
            capability.onSetShutterSpeed(getType<double>(parameters, "shutterSpeed"));
            return null;
        }
        /// <summary>
        /// The eight raise and lower describers in this region are identical, each declaring one
        /// SOLNOTECCommandFunction named function. Each stays tied to its own action through the
        /// lambda given to ActionsAdd.
        /// </summary>
        private void DescribeLowerExposureCompensation(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeLowerGain(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeLowerIris(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeLowerShutterSpeed(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeRaiseExposureCompensation(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeRaiseGain(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeRaiseIris(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        private void DescribeRaiseShutterSpeed(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCommandFunction>("function");
        }
        /// <summary>
        /// Each set describer uses the property's own name as the parameter name, and that is the
        /// key the matching Set handler passes to getType.
        /// </summary>
        private void DescribeSetExposureCompensation(SOLNOTECAction action)
        {
            action.AddParameter<long>("exposureCompensation");
        }
        private void DescribeSetExposureMode(SOLNOTECAction action)
        {
            action.AddParameter<SOLNOTECCameraExposureExposureMode>("exposureMode");
        }
        private void DescribeSetGain(SOLNOTECAction action)
        {
            action.AddParameter<double>("gain");
        }
        private void DescribeSetIris(SOLNOTECAction action)
        {
            action.AddParameter<double>("iris");
        }
        private void DescribeSetShutterSpeed(SOLNOTECAction action)
        {
            action.AddParameter<double>("shutterSpeed");
        }
        #endregion


        #region SOLNOTECCameraPrivacy



        /// <summary>
        /// Declares two boolean states and four parameterless actions. Properties and actions are
        /// gated separately, so enable may be offered while isEnabled is not readable.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECCameraPrivacy capability)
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
                ActionsAdd("disable", null, Disable);
            }
            if (capability.hasDisableAutoMode)
            {
                ActionsAdd("disableAutoMode", null, DisableAutoMode);
            }
            if (capability.hasEnable)
            {
                ActionsAdd("enable", null, Enable);
            }
            if (capability.hasEnableAutoMode)
            {
                ActionsAdd("enableAutoMode", null, EnableAutoMode);
            }
        }
        /// <summary>
        /// Disable, DisableAutoMode, Enable and EnableAutoMode use the same guard-then-invoke
        /// pattern as the other commands, with cameraPrivacy read from baseDevice on each call.
        /// Their short names belong to the whole partial class, so no other section can declare a
        /// method with the same name and signature.
        /// </summary>
        private object Disable(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraPrivacy capability = baseDevice.Capabilities.cameraPrivacy;
            if (capability?.onDisable == null) return DriverEntityCommandResult.Failure;
            capability.onDisable();
            return null;
        }
        private object DisableAutoMode(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraPrivacy capability = baseDevice.Capabilities.cameraPrivacy;
            if (capability?.onDisableAutoMode == null) return DriverEntityCommandResult.Failure;
            capability.onDisableAutoMode();
            return null;
        }
        /// <summary>
        /// Turns privacy on through onEnable. Like Disable, it ignores the parameter dictionary and
        /// returns Failure only when the capability or onEnable is null.
        /// </summary>
        private object Enable(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraPrivacy capability = baseDevice.Capabilities.cameraPrivacy;
            if (capability?.onEnable == null) return DriverEntityCommandResult.Failure;
            capability.onEnable();
            return null;
        }
        private object EnableAutoMode(IDictionary<string, DriverEntityValue> parameters)
        {
            SOLNOTECCameraPrivacy capability = baseDevice.Capabilities.cameraPrivacy;
            if (capability?.onEnableAutoMode == null) return DriverEntityCommandResult.Failure;
            capability.onEnableAutoMode();
            return null;
        }
        #endregion
    }

}

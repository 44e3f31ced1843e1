/*
 * Maps device feature objects onto this class's entity model in two passes for each feature type.
 * The request pass registers properties, ranges and actions, but only for the parts whose
 * has-flags the feature sets. The response pass then writes the feature's current values into the
 * properties and ranges registered under the same string names. Each action pairs a setup delegate
 * from StaticHandlers, which declares the command's parameters, with an executor method on a
 * per-feature scope object. The executor reads the host's arguments and invokes the feature's
 * callback through RunFeatureCallback. Names are plain strings shared by both passes, so renaming
 * only one side breaks the link between them.
 */
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : System.IDisposable
    {
        /// <summary>
        /// Request pass for a media stream feature: registers the decoder and encoder dictionaries
        /// and up to seven actions. Each action is bound to the scope built here, so later commands
        /// reach the callbacks of this particular feature object.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream feature)
        {
            // The scope is created whether or not any action flag is set. It stays alive only
            // through the executor delegates handed to RegisterAction.
            MediaStreamUpdateScope scope = new MediaStreamUpdateScope()
            {
                Feature = feature
            };
            onConsole?.Invoke("SOLNOTECMediaStreamFeature. Updating feature." + Name + " with value");
            if (feature.hasDecoders)
            {
                // Registered without a value; the dictionary is filled in later by the response
                // pass under the same name "decoders".
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamDecoder>>("decoders");
            }
            if (feature.hasEncoders)
            {
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamEncoder>>("encoders");
            }
            if (feature.hasSetDecodingLocation)
            {
                // The `??` with assignment builds the setup delegate on the first registration by
                // any instance and stores it in the static field. Later registrations of
                // "setDecodingLocation" reuse that same delegate instead of allocating a new one.
                this.RegisterAction("setDecodingLocation", StaticHandlers.MediaStreamSetDecodingLocation ?? (StaticHandlers.MediaStreamSetDecodingLocation = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamSetDecodingLocation)), scope.SetDecodingLocation);
            }
            if (feature.hasSetEncoderName)
            {
                this.RegisterAction("setEncoderName", StaticHandlers.MediaStreamSetEncoderName ?? (StaticHandlers.MediaStreamSetEncoderName = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamSetEncoderName)), scope.SetEncoderName);
            }
            if (feature.hasSetEncodingLocation)
            {
                this.RegisterAction("setEncodingLocation", StaticHandlers.MediaStreamSetEncodingLocation ?? (StaticHandlers.MediaStreamSetEncodingLocation = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamSetEncodingLocation)), scope.SetEncodingLocation);
            }
            if (feature.hasStartDecoding)
            {
                this.RegisterAction("startDecoding", StaticHandlers.MediaStreamStartDecoding ?? (StaticHandlers.MediaStreamStartDecoding = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamStartDecoding)), scope.StartDecoding);
            }
            if (feature.hasStartEncoding)
            {
                this.RegisterAction("startEncoding", StaticHandlers.MediaStreamStartEncoding ?? (StaticHandlers.MediaStreamStartEncoding = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamStartEncoding)), scope.StartEncoding);
            }
            if (feature.hasStopDecoding)
            {
                this.RegisterAction("stopDecoding", StaticHandlers.MediaStreamStopDecoding ?? (StaticHandlers.MediaStreamStopDecoding = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamStopDecoding)), scope.StopDecoding);
            }
            if (feature.hasStopEncoding)
            {
                this.RegisterAction("stopEncoding", StaticHandlers.MediaStreamStopEncoding ?? (StaticHandlers.MediaStreamStopEncoding = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMediaStreamStopEncoding)), scope.StopEncoding);
            }
        }
        /// <summary>
        /// Response pass for a media stream: copies only the two dictionaries, because actions
        /// carry no value to refresh. The flags are checked again so that a property is written
        /// only when the request pass would have registered it.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream feature)
        {
            onConsole?.Invoke("SOLNOTECMediaStreamFeature. Fetching feature." + Name + " from the device");
            if (feature.hasDecoders)
            {
                this.SetPropertyValue<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamDecoder>>("decoders", feature.decoders);
            }
            if (feature.hasEncoders)
            {
                this.SetPropertyValue<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamEncoder>>("encoders", feature.encoders);
            }
        }
        /// <summary>
        /// Request pass for menu buttons: each of the eighteen flags independently adds one
        /// parameterless action. A feature with only hasBack and hasSelect set, for example,
        /// exposes just "back" and "select".
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMenuButton feature)
        {
            MenuButtonUpdateScope scope = new MenuButtonUpdateScope()
            {
                Feature = feature
            };
            onConsole?.Invoke("SOLNOTECMenuButtonFeature. Updating feature." + Name + " with value");
            if (feature.hasBack)
            {
                this.RegisterAction("back", StaticHandlers.MenuBack ?? (StaticHandlers.MenuBack = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuBack)), scope.Back);
            }
            if (feature.hasClear)
            {
                this.RegisterAction("clear", StaticHandlers.MenuClear ?? (StaticHandlers.MenuClear = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuClear)), scope.Clear);
            }
            if (feature.hasDown)
            {
                this.RegisterAction("down", StaticHandlers.MenuDown ?? (StaticHandlers.MenuDown = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuDown)), scope.Down);
            }
            if (feature.hasExit)
            {
                this.RegisterAction("exit", StaticHandlers.MenuExit ?? (StaticHandlers.MenuExit = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuExit)), scope.Exit);
            }
            if (feature.hasHome)
            {
                this.RegisterAction("home", StaticHandlers.MenuHome ?? (StaticHandlers.MenuHome = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuHome)), scope.Home);
            }
            if (feature.hasInfo)
            {
                this.RegisterAction("info", StaticHandlers.MenuInfo ?? (StaticHandlers.MenuInfo = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuInfo)), scope.Info);
            }
            if (feature.hasLeft)
            {
                this.RegisterAction("left", StaticHandlers.MenuLeft ?? (StaticHandlers.MenuLeft = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuLeft)), scope.Left);
            }
            if (feature.hasMenu)
            {
                this.RegisterAction("menu", StaticHandlers.MenuMenu ?? (StaticHandlers.MenuMenu = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuMenu)), scope.Menu);
            }
            if (feature.hasOptions)
            {
                this.RegisterAction("options", StaticHandlers.MenuOptions ?? (StaticHandlers.MenuOptions = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuOptions)), scope.Options);
            }
            if (feature.hasPageDown)
            {
                this.RegisterAction("pageDown", StaticHandlers.MenuPageDown ?? (StaticHandlers.MenuPageDown = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuPageDown)), scope.PageDown);
            }
            if (feature.hasPageUp)
            {
                this.RegisterAction("pageUp", StaticHandlers.MenuPageUp ?? (StaticHandlers.MenuPageUp = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuPageUp)), scope.PageUp);
            }
            if (feature.hasPopupMenu)
            {
                this.RegisterAction("popupMenu", StaticHandlers.MenuPopupMenu ?? (StaticHandlers.MenuPopupMenu = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuPopupMenu)), scope.PopupMenu);
            }
            if (feature.hasRight)
            {
                this.RegisterAction("right", StaticHandlers.MenuRight ?? (StaticHandlers.MenuRight = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuRight)), scope.Right);
            }
            if (feature.hasSearch)
            {
                this.RegisterAction("search", StaticHandlers.MenuSearch ?? (StaticHandlers.MenuSearch = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuSearch)), scope.Search);
            }
            if (feature.hasSelect)
            {
                this.RegisterAction("select", StaticHandlers.MenuSelect ?? (StaticHandlers.MenuSelect = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuSelect)), scope.Select);
            }
            if (feature.hasSettings)
            {
                this.RegisterAction("settings", StaticHandlers.MenuSettings ?? (StaticHandlers.MenuSettings = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuSettings)), scope.Settings);
            }
            if (feature.hasTopMenu)
            {
                this.RegisterAction("topMenu", StaticHandlers.MenuTopMenu ?? (StaticHandlers.MenuTopMenu = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuTopMenu)), scope.TopMenu);
            }
            if (feature.hasUp)
            {
                this.RegisterAction("up", StaticHandlers.MenuUp ?? (StaticHandlers.MenuUp = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnMenuUp)), scope.Up);
            }
        }
        /// <summary>
        /// Menu buttons have no properties, so the response pass only logs.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMenuButton feature)
        {
            onConsole?.Invoke("SOLNOTECMenuButtonFeature. Fetching feature." + Name + " from the device");
        }
        /// <summary>
        /// Request pass for a numeric keypad: one optional string property and up to nine actions.
        /// Several of these actions use names that differ from the flags that enable them.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNumericKeypad feature)
        {
            NumericKeypadUpdateScope scope = new NumericKeypadUpdateScope()
            {
                Feature = feature
            };
            onConsole?.Invoke("SOLNOTECNumericKeypad. Updating feature." + Name + " with value");
            if (feature.hasText)
            {
                this.RegisterProperty<string>("message");
            }
            if (feature.hasAsterisk)
            {
                this.RegisterAction("asterisk", StaticHandlers.KeypadAsterisk ?? (StaticHandlers.KeypadAsterisk = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadAsterisk)), scope.Asterisk);
            }
            if (feature.hasBackspace)
            {
                this.RegisterAction("backspace", StaticHandlers.KeypadBackspace ?? (StaticHandlers.KeypadBackspace = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadBackspace)), scope.Backspace);
            }
            if (feature.hasNumberClear)
            {
                this.RegisterAction("clear", StaticHandlers.KeypadClear ?? (StaticHandlers.KeypadClear = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadClear)), scope.Clear);
            }
            if (feature.hasComma)
            {
                this.RegisterAction("comma", StaticHandlers.KeypadComma ?? (StaticHandlers.KeypadComma = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadComma)), scope.Comma);
            }
            if (feature.hasNumberEnter)
            {
                this.RegisterAction("enter", StaticHandlers.KeypadEnter ?? (StaticHandlers.KeypadEnter = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadEnter)), scope.Enter);
            }
            if (feature.hasNumberDash)
            {
                this.RegisterAction("hyphen", StaticHandlers.KeypadHyphen ?? (StaticHandlers.KeypadHyphen = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadHyphen)), scope.Hyphen);
            }
            // Any one of the ten digit flags is enough to register a single "number" action that
            // carries the digit as a long parameter. A feature with only hasNumber3 set, for
            // example, still gets this one action.
            if (feature.hasNumber0 || feature.hasNumber1 || feature.hasNumber2 || feature.hasNumber3 || feature.hasNumber4 || feature.hasNumber5 || feature.hasNumber6 || feature.hasNumber7 || feature.hasNumber8 || feature.hasNumber9)
            {
                this.RegisterAction("number", StaticHandlers.KeypadNumber ?? (StaticHandlers.KeypadNumber = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadNumber)), scope.Number);
            }
            if (feature.hasNumberPeriod)
            {
                this.RegisterAction("period", StaticHandlers.KeypadPeriod ?? (StaticHandlers.KeypadPeriod = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadPeriod)), scope.Period);
            }
            if (feature.hasPound)
            {
                this.RegisterAction("pound", StaticHandlers.KeypadPound ?? (StaticHandlers.KeypadPound = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadPound)), scope.Pound);
            }
        }
        /// <summary>
        /// Response pass for the keypad: refreshes only the "message" property, from feature.text.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNumericKeypad feature)
        {
            onConsole?.Invoke("SOLNOTECNumericKeypad. Fetching feature." + Name + " from the device");
            if (feature.hasText)
            {
                this.SetPropertyValue<string>("message", feature.text);
            }
        }
        /// <summary>
        /// Request pass for dimmer configuration. Ranges come first, then properties that name
        /// those ranges, then the three setter actions. The scope's Owner gives the executors
        /// access to CheckNumberValue.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration feature)
        {
            LightDimmerUpdateScope scope = new LightDimmerUpdateScope()
            {
                Feature = feature,
                Owner = this
            };
            onConsole?.Invoke("SOLNOTECLightDimmerConfigurationFeature. Updating feature." + Name + " with value");
            // The range is registered if either the value or its setter exists. A setter-only
            // feature therefore still has bounds for setMaximumLevel, even though no "maxLevel"
            // property is registered.
            if (scope.Feature.hasMaximumLevel || scope.Feature.hasSetMaximumLevel)
            {
                this.RegisterRange("maxLevelRange", scope.Feature.maximumLevelRange);
            }
            if (scope.Feature.hasMinimumLevel || scope.Feature.hasSetMinimumLevel)
            {
                this.RegisterRange("minLevelRange", scope.Feature.minimumLevelRange);
            }
            if (scope.Feature.hasMaximumLevel)
            {
                // The second argument links this property to the range registered above under
                // "maxLevelRange"; that name must match exactly.
                this.RegisterProperty<double>("maxLevel", "maxLevelRange");
            }
            if (scope.Feature.hasMinimumLevel)
            {
                this.RegisterProperty<double>("minLevel", "minLevelRange");
            }
            if (scope.Feature.hasRaiseLowerTime)
            {
                this.RegisterProperty<long>("raiseLowerTime", null, null, null, EncodedStrings.Get(397407519));
            }
            if (scope.Feature.hasSetMaximumLevel)
            {
                this.RegisterAction("setMaximumLevel", StaticHandlers.DimmerSetMaximumLevel ?? (StaticHandlers.DimmerSetMaximumLevel = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnDimmerSetMaximumLevel)), scope.SetMaximumLevel);
            }
            if (scope.Feature.hasSetMinimumLevel)
            {
                this.RegisterAction("setMinimumLevel", StaticHandlers.DimmerSetMinimumLevel ?? (StaticHandlers.DimmerSetMinimumLevel = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnDimmerSetMinimumLevel)), scope.SetMinimumLevel);
            }
            if (scope.Feature.hasSetRaiseLowerTime)
            {
                this.RegisterAction("setRaiseLowerTime", StaticHandlers.DimmerSetRaiseLowerTime ?? (StaticHandlers.DimmerSetRaiseLowerTime = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnDimmerSetRaiseLowerTime)), scope.SetRaiseLowerTime);
            }
        }
        /// <summary>
        /// Response pass for the dimmer: writes each level and re-sends its range under the same
        /// either-flag condition used at registration. This way every range registered earlier is
        /// also refreshed.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration feature)
        {
            onConsole?.Invoke("SOLNOTECLightDimmerConfigurationFeature. Fetching feature." + Name + " from the device");
            if (feature.hasMaximumLevel)
            {
                this.SetPropertyValue<double>("maxLevel", feature.maximumLevel);
            }
            if (feature.hasMaximumLevel || feature.hasSetMaximumLevel)
            {
                SetRangeValue("maxLevelRange", feature.maximumLevelRange);
            }
            if (feature.hasMinimumLevel)
            {
                this.SetPropertyValue<double>("minLevel", feature.minimumLevel);
            }
            if (feature.hasMinimumLevel || feature.hasSetMinimumLevel)
            {
                SetRangeValue("minLevelRange", feature.minimumLevelRange);
            }
            if (feature.hasRaiseLowerTime)
            {
                this.SetPropertyValue<long>("raiseLowerTime", feature.raiseLowerTime);
            }
        }
        /// <summary>
        /// Request pass for adapter information: only an optional dictionary property, with no
        /// actions and no scope object.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformation feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkAdapterInformationFeature. Updating feature." + Name + " with value");
            if (feature.hasAdapters)
            {
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformationAdapter>>("adapters");
            }
        }
        /// <summary>
        /// Copies the adapter dictionary into the property registered under "adapters".
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformation feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkAdapterInformationFeature. Fetching feature." + Name + " from the device");
            if (feature.hasAdapters)
            {
                this.SetPropertyValue<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformationAdapter>>("adapters", feature.adapters);
            }
        }
        /// <summary>
        /// Request pass for a single network port: four optional properties and two actions. The
        /// scope records Owner just as the dimmer and occupancy scopes do.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPort feature)
        {
            NetworkPortUpdateScope scope = new NetworkPortUpdateScope()
            {
                Feature = feature,
                Owner = this
            };
            onConsole?.Invoke("SOLNOTECNetworkPortFeature. Updating feature." + Name + " with value");
            if (scope.Feature.hasIsEnabled)
            {
                this.RegisterProperty<bool>("isEnabled");
            }
            if (scope.Feature.hasIsLinkUp)
            {
                this.RegisterProperty<bool>("isLinkUp");
            }
            if (scope.Feature.hasNumber)
            {
                this.RegisterProperty<long>("number");
            }
            if (scope.Feature.hasPhysicalStatus)
            {
                this.RegisterProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortEthernetPhysicalProperties>("physicalStatus");
            }
            if (scope.Feature.hasDisable)
            {
                // Unlike every other action here, enable and disable pass null where the other
                // actions pass a setup delegate. Their executors ignore the argument dictionary.
                this.RegisterAction("disable", null, scope.Disable);
            }
            if (scope.Feature.hasEnable)
            {
                this.RegisterAction("enable", null, scope.Enable);
            }
        }
        /// <summary>
        /// Response pass for a port: copies each flagged value into the property of the same name
        /// registered above.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPort feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkPortFeature. Fetching feature." + Name + " from the device");
            if (feature.hasIsEnabled)
            {
                this.SetPropertyValue<bool>("isEnabled", feature.isEnabled);
            }
            if (feature.hasIsLinkUp)
            {
                this.SetPropertyValue<bool>("isLinkUp", feature.isLinkUp);
            }
            if (feature.hasNumber)
            {
                this.SetPropertyValue<long>("number", feature.number);
            }
            if (feature.hasPhysicalStatus)
            {
                this.SetPropertyValue<SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortEthernetPhysicalProperties>("physicalStatus", feature.physicalStatus);
            }
        }
        /// <summary>
        /// Request pass for a port container: the ports collection is passed whole to RegisterPorts
        /// under the name "ports".
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortContainer feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkPortContainerFeature. Updating feature." + Name + " with value");
            if (feature.hasPorts)
            {
                this.RegisterPorts("ports", feature.ports);
            }
        }
        /// <summary>
        /// Response pass for the container: FetchPorts receives the same name and collection used
        /// when registering.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortContainer feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkPortContainerFeature. Fetching feature." + Name + " from the device");
            if (feature.hasPorts)
            {
                this.FetchPorts("ports", feature.ports);
            }
        }
        /// <summary>
        /// Request pass for occupancy sensor configuration. The timeout range is registered before
        /// the timeout property that refers to it; then come the enum, list and string properties,
        /// and finally three setter actions.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfiguration feature)
        {
            OccupancySensorUpdateScope scope = new OccupancySensorUpdateScope()
            {
                Feature = feature,
                Owner = this
            };
            onConsole?.Invoke("SOLNOTECOccupancySensorConfigurationFeature. Updating feature." + Name + " with value");
            // As with the dimmer, either the value flag or the setter flag registers the range, so
            // setSensorActiveTimeout keeps its bounds even when no timeout property exists.
            if (scope.Feature.hasProgrammaticTimeout || scope.Feature.hasSetProgrammaticTimeout)
            {
                this.RegisterRange("sensorActiveTimeoutRange", scope.Feature.programmaticTimeoutRange);
            }
            if (scope.Feature.hasIndicatorOperation)
            {
                this.RegisterProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>("indicatorOperation");
            }
            if (scope.Feature.hasLocalTimeout)
            {
                this.RegisterProperty<string>("message");
            }
            if (scope.Feature.hasProgrammaticTimeout)
            {
                // The property is named "sensorActiveTimeout" and bound to
                // "sensorActiveTimeoutRange", even though the feature members are called
                // programmaticTimeout.
                this.RegisterProperty<long>("sensorActiveTimeout", "sensorActiveTimeoutRange", null, null, EncodedStrings.Get(397407519));
            }
            if (scope.Feature.hasSupportedIndicatorOperations)
            {
                this.RegisterProperty<List<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>>("occupancyConfigurationOperations");
            }
            if (scope.Feature.hasTimeoutType)
            {
                this.RegisterProperty<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationTimeoutType>("type");
            }
            if (scope.Feature.hasSetIndicatorOperation)
            {
                this.RegisterAction("setIndicatorOperation", StaticHandlers.OccupancySetIndicatorOperation ?? (StaticHandlers.OccupancySetIndicatorOperation = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnOccupancySetIndicatorOperation)), scope.SetIndicatorOperation);
            }
            if (scope.Feature.hasSetProgrammaticTimeout)
            {
                this.RegisterAction("setSensorActiveTimeout", StaticHandlers.OccupancySetProgrammaticTimeout ?? (StaticHandlers.OccupancySetProgrammaticTimeout = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnOccupancySetProgrammaticTimeout)), scope.SetProgrammaticTimeout);
            }
            if (scope.Feature.hasSetTimeoutType)
            {
                this.RegisterAction("setType", StaticHandlers.OccupancySetTimeoutType ?? (StaticHandlers.OccupancySetTimeoutType = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnOccupancySetTimeoutType)), scope.SetTimeoutType);
            }
        }
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfiguration feature)
        {
            onConsole?.Invoke("SOLNOTECOccupancySensorConfigurationFeature. Fetching feature." + Name + " from the device");
            if (feature.hasIndicatorOperation)
            {
                this.SetPropertyValue<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>("indicatorOperation", feature.indicatorOperation);
            }
            if (feature.hasLocalTimeout)
            {
                this.SetPropertyValue<string>("message", feature.localTimeout);
            }
            if (feature.hasProgrammaticTimeout)
            {
                this.SetPropertyValue<long>("sensorActiveTimeout", feature.programmaticTimeout);
            }
            if (feature.hasProgrammaticTimeout || feature.hasSetProgrammaticTimeout)
            {
                SetRangeValue("sensorActiveTimeoutRange", feature.programmaticTimeoutRange);
            }
            if (feature.hasSupportedIndicatorOperations)
            {
                this.SetPropertyValue<List<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>>("occupancyConfigurationOperations", feature.supportedIndicatorOperations);
            }
            if (feature.hasTimeoutType)
            {
                this.SetPropertyValue<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationTimeoutType>("type", feature.timeoutType);
            }
        }

        // What the actions above run: a callback of the feature, with the parameters the host passed;
        // a callback the driver left unset answers failure, and success (null) once it ran.
        private static object RunFeatureCallback(System.Action callback)
        {
            if (callback == null)
            {
                return DriverEntityCommandResult.Failure;
            }
            // Any exception the callback throws is not caught here; it propagates to whoever
            // invoked the action executor.
            callback();
            return null;
        }
        private static object RunFeatureCallback<T>(System.Action<T> callback, T value)
        {
            return RunFeatureCallback(callback == null ? null : new System.Action(() => callback(value)));
        }
        private static object RunFeatureCallback<T1, T2>(System.Action<T1, T2> callback, T1 value1, T2 value2)
        {
            // The two-argument form follows the same rule: a null callback becomes a null closure,
            // which the parameterless overload turns into a failure result.
            return RunFeatureCallback(callback == null ? null : new System.Action(() => callback(value1, value2)));
        }

        // The setups of the actions above (cached once): each declares the parameters of its command;
        // the menu and keypad buttons take none.
        private sealed class StaticHandlers
        {
            /// <summary>
            /// The only instance; it serves solely as the target for the cached setup delegates.
            /// </summary>
            public static readonly StaticHandlers Instance = new StaticHandlers();
            /// <summary>
            /// Each field stays null until the first registration of its action by any instance.
            /// After that it holds the delegate shared by all instances.
            /// </summary>
            public static System.Action<SOLNOTECAction> MediaStreamSetDecodingLocation;
            public static System.Action<SOLNOTECAction> MediaStreamSetEncoderName;
            public static System.Action<SOLNOTECAction> MediaStreamSetEncodingLocation;
            public static System.Action<SOLNOTECAction> MediaStreamStartDecoding;
            public static System.Action<SOLNOTECAction> MediaStreamStartEncoding;
            public static System.Action<SOLNOTECAction> MediaStreamStopDecoding;
            public static System.Action<SOLNOTECAction> MediaStreamStopEncoding;
            public static System.Action<SOLNOTECAction> MenuBack;
            public static System.Action<SOLNOTECAction> MenuClear;
            public static System.Action<SOLNOTECAction> MenuDown;
            public static System.Action<SOLNOTECAction> MenuExit;
            public static System.Action<SOLNOTECAction> MenuHome;
            public static System.Action<SOLNOTECAction> MenuInfo;
            public static System.Action<SOLNOTECAction> MenuLeft;
            public static System.Action<SOLNOTECAction> MenuMenu;
            public static System.Action<SOLNOTECAction> MenuOptions;
            public static System.Action<SOLNOTECAction> MenuPageDown;
            public static System.Action<SOLNOTECAction> MenuPageUp;
            public static System.Action<SOLNOTECAction> MenuPopupMenu;
            public static System.Action<SOLNOTECAction> MenuRight;
            public static System.Action<SOLNOTECAction> MenuSearch;
            public static System.Action<SOLNOTECAction> MenuSelect;
            public static System.Action<SOLNOTECAction> MenuSettings;
            public static System.Action<SOLNOTECAction> MenuTopMenu;
            public static System.Action<SOLNOTECAction> MenuUp;
            public static System.Action<SOLNOTECAction> KeypadAsterisk;
            public static System.Action<SOLNOTECAction> KeypadBackspace;
            public static System.Action<SOLNOTECAction> KeypadClear;
            public static System.Action<SOLNOTECAction> KeypadComma;
            public static System.Action<SOLNOTECAction> KeypadEnter;
            public static System.Action<SOLNOTECAction> KeypadHyphen;
            public static System.Action<SOLNOTECAction> KeypadNumber;
            public static System.Action<SOLNOTECAction> KeypadPeriod;
            public static System.Action<SOLNOTECAction> KeypadPound;
            public static System.Action<SOLNOTECAction> DimmerSetMaximumLevel;
            public static System.Action<SOLNOTECAction> DimmerSetMinimumLevel;
            public static System.Action<SOLNOTECAction> DimmerSetRaiseLowerTime;
            public static System.Action<SOLNOTECAction> OccupancySetIndicatorOperation;
            public static System.Action<SOLNOTECAction> OccupancySetProgrammaticTimeout;
            public static System.Action<SOLNOTECAction> OccupancySetTimeoutType;
            public void OnMediaStreamSetDecodingLocation(SOLNOTECAction a) { a.AddParameter<string>("decoderId"); a.AddParameter<string>("location"); }
            public void OnMediaStreamSetEncoderName(SOLNOTECAction a) { a.AddParameter<string>("encoderId"); a.AddParameter<string>("name"); }
            public void OnMediaStreamSetEncodingLocation(SOLNOTECAction a) { a.AddParameter<string>("encoderId"); a.AddParameter<string>("location"); }
            public void OnMediaStreamStartDecoding(SOLNOTECAction a) { a.AddParameter<string>("decoderId"); }
            public void OnMediaStreamStartEncoding(SOLNOTECAction a) { a.AddParameter<string>("encoderId"); }
            public void OnMediaStreamStopDecoding(SOLNOTECAction a) { a.AddParameter<string>("decoderId"); }
            public void OnMediaStreamStopEncoding(SOLNOTECAction a) { a.AddParameter<string>("encoderId"); }
            /// <summary>
            /// The menu and keypad setups that are empty declare no parameters, which matches
            /// executors that never read their arguments.
            /// </summary>
            public void OnMenuBack(SOLNOTECAction a) { }
            public void OnMenuClear(SOLNOTECAction a) { }
            public void OnMenuDown(SOLNOTECAction a) { }
            public void OnMenuExit(SOLNOTECAction a) { }
            public void OnMenuHome(SOLNOTECAction a) { }
            public void OnMenuInfo(SOLNOTECAction a) { }
            public void OnMenuLeft(SOLNOTECAction a) { }
            public void OnMenuMenu(SOLNOTECAction a) { }
            public void OnMenuOptions(SOLNOTECAction a) { }
            public void OnMenuPageDown(SOLNOTECAction a) { }
            public void OnMenuPageUp(SOLNOTECAction a) { }
            public void OnMenuPopupMenu(SOLNOTECAction a) { }
            public void OnMenuRight(SOLNOTECAction a) { }
            public void OnMenuSearch(SOLNOTECAction a) { }
            public void OnMenuSelect(SOLNOTECAction a) { }
            public void OnMenuSettings(SOLNOTECAction a) { }
            public void OnMenuTopMenu(SOLNOTECAction a) { }
            public void OnMenuUp(SOLNOTECAction a) { }
            public void OnKeypadAsterisk(SOLNOTECAction a) { }
            public void OnKeypadBackspace(SOLNOTECAction a) { }
            public void OnKeypadClear(SOLNOTECAction a) { }
            public void OnKeypadComma(SOLNOTECAction a) { }
            public void OnKeypadEnter(SOLNOTECAction a) { }
            public void OnKeypadHyphen(SOLNOTECAction a) { }
            public void OnKeypadNumber(SOLNOTECAction a) { a.AddParameter<long>("number"); }
            public void OnKeypadPeriod(SOLNOTECAction a) { }
            public void OnKeypadPound(SOLNOTECAction a) { }
            public void OnDimmerSetMaximumLevel(SOLNOTECAction a) { a.AddParameter<double>("maxLevel"); }
            public void OnDimmerSetMinimumLevel(SOLNOTECAction a) { a.AddParameter<double>("minLevel"); }
            public void OnDimmerSetRaiseLowerTime(SOLNOTECAction a) { a.AddParameter<long>("raiseLowerTime"); }
            public void OnOccupancySetIndicatorOperation(SOLNOTECAction a) { a.AddParameter<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>("indicatorOperation"); }
            public void OnOccupancySetProgrammaticTimeout(SOLNOTECAction a) { a.AddParameter<long>("sensorActiveTimeout"); }
            public void OnOccupancySetTimeoutType(SOLNOTECAction a) { a.AddParameter<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationTimeoutType>("type"); }
        }

        /// <summary>
        /// Executors for media stream actions. Each one reads Feature.onX at call time, not at
        /// registration time, so a callback assigned to the feature after registration is still the
        /// one invoked.
        /// </summary>
        private sealed class MediaStreamUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream Feature;
            /// <summary>
            /// Both string arguments are extracted with getString and then passed, in declaration
            /// order, to the two-parameter callback.
            /// </summary>
            public object SetDecodingLocation(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetDecodingLocation, SOLNOTECAction.getString(args, "decoderId"), SOLNOTECAction.getString(args, "location"));
            public object SetEncoderName(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetEncoderName, SOLNOTECAction.getString(args, "encoderId"), SOLNOTECAction.getString(args, "name"));
            public object SetEncodingLocation(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetEncodingLocation, SOLNOTECAction.getString(args, "encoderId"), SOLNOTECAction.getString(args, "location"));
            public object StartDecoding(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onStartDecoding, SOLNOTECAction.getString(args, "decoderId"));
            public object StartEncoding(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onStartEncoding, SOLNOTECAction.getString(args, "encoderId"));
            public object StopDecoding(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onStopDecoding, SOLNOTECAction.getString(args, "decoderId"));
            public object StopEncoding(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onStopEncoding, SOLNOTECAction.getString(args, "encoderId"));
        }

        /// <summary>
        /// Executors for menu buttons: each ignores args and forwards to the parameterless callback
        /// of the same name.
        /// </summary>
        private sealed class MenuButtonUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECMenuButton Feature;
            public object Back(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onBack);
            public object Clear(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onClear);
            public object Down(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onDown);
            public object Exit(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onExit);
            public object Home(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onHome);
            public object Info(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onInfo);
            public object Left(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onLeft);
            public object Menu(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onMenu);
            public object Options(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onOptions);
            public object PageDown(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onPageDown);
            public object PageUp(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onPageUp);
            public object PopupMenu(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onPopupMenu);
            public object Right(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onRight);
            public object Search(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSearch);
            public object Select(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSelect);
            public object Settings(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSettings);
            public object TopMenu(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onTopMenu);
            public object Up(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onUp);
        }

        /// <summary>
        /// Executors for the keypad. Clear, Enter and Hyphen forward to onNumberClear,
        /// onNumberEnter and onNumberDash respectively.
        /// </summary>
        private sealed class NumericKeypadUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECNumericKeypad Feature;
            public object Asterisk(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onAsterisk);
            public object Backspace(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onBackspace);
            public object Clear(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onNumberClear);
            public object Comma(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onComma);
            public object Enter(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onNumberEnter);
            public object Hyphen(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onNumberDash);
            /// <summary>
            /// The digit arrives as a long under "number" and is passed unchanged to onNumber.
            /// </summary>
            public object Number(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onNumber, getType<long>(args, "number"));
            public object Period(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onNumberPeriod);
            public object Pound(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onPound);
        }

        /// <summary>
        /// Executors for dimmer setters. They need Owner because CheckNumberValue is an instance
        /// member of the outer class.
        /// </summary>
        private sealed class LightDimmerUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration Feature;
            public CPLLCSDKCapabilities Owner;
            public object SetMaximumLevel(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetMaximumLevel, System.Convert.ToDouble(Owner.CheckNumberValue(args["maxLevel"], "setMaximumLevel")));
            public object SetMinimumLevel(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetMinimumLevel, System.Convert.ToDouble(Owner.CheckNumberValue(args["minLevel"], "setMinimumLevel")));
            /// <summary>
            /// Convert.ToInt64 rounds a fractional double to the nearest whole number, with ties
            /// going to the even neighbour. So 2.5 becomes 2 and 3.5 becomes 4 before reaching
            /// onSetRaiseLowerTime.
            /// </summary>
            public object SetRaiseLowerTime(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetRaiseLowerTime, System.Convert.ToInt64(Owner.CheckNumberValue(args["raiseLowerTime"], "setRaiseLowerTime")));
        }

        /// <summary>
        /// Executors for port enable and disable; neither reads args or Owner.
        /// </summary>
        private sealed class NetworkPortUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPort Feature;
            public CPLLCSDKCapabilities Owner;
            public object Disable(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onDisable);
            public object Enable(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onEnable);
        }

        /// <summary>
        /// Executors for occupancy setters: two enum values read with getType, and one numeric
        /// timeout validated through Owner.
        /// </summary>
        private sealed class OccupancySensorUpdateScope
        {
            public SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfiguration Feature;
            public CPLLCSDKCapabilities Owner;
            public object SetIndicatorOperation(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetIndicatorOperation, getType<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationIndicatorOperation>(args, "indicatorOperation"));
            public object SetProgrammaticTimeout(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetProgrammaticTimeout, System.Convert.ToInt64(Owner.CheckNumberValue(args["sensorActiveTimeout"], "sensorActiveTimeout")));
            public object SetTimeoutType(IDictionary<string, DriverEntityValue> args) => RunFeatureCallback(Feature.onSetTimeoutType, getType<SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfigurationTimeoutType>(args, "type"));
        }
    }
}

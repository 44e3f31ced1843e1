using System.Collections.Generic;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : System.IDisposable
    {
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream feature)
        {
            MediaStreamUpdateScope scope = new MediaStreamUpdateScope()
            {
                Feature = feature
            };
            onConsole?.Invoke("SOLNOTECMediaStreamFeature. Updating feature." + Name + " with value");
            if (feature.hasDecoders)
            {
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamDecoder>>("decoders");
            }
            if (feature.hasEncoders)
            {
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStreamEncoder>>("encoders");
            }
            if (feature.hasSetDecodingLocation)
            {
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
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMediaStream feature)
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
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMenuButton feature)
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
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECMenuButton feature)
        {
            onConsole?.Invoke("SOLNOTECMenuButtonFeature. Fetching feature." + Name + " from the device");
        }
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNumericKeypad feature)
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
            if (feature.hasClear)
            {
                this.RegisterAction("clear", StaticHandlers.KeypadClear ?? (StaticHandlers.KeypadClear = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadClear)), scope.Clear);
            }
            if (feature.hasComma)
            {
                this.RegisterAction("comma", StaticHandlers.KeypadComma ?? (StaticHandlers.KeypadComma = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadComma)), scope.Comma);
            }
            if (feature.hasEnter)
            {
                this.RegisterAction("enter", StaticHandlers.KeypadEnter ?? (StaticHandlers.KeypadEnter = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadEnter)), scope.Enter);
            }
            if (feature.hasHyphen)
            {
                this.RegisterAction("hyphen", StaticHandlers.KeypadHyphen ?? (StaticHandlers.KeypadHyphen = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadHyphen)), scope.Hyphen);
            }
            if (feature.hasNumber)
            {
                this.RegisterAction("number", StaticHandlers.KeypadNumber ?? (StaticHandlers.KeypadNumber = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadNumber)), scope.Number);
            }
            if (feature.hasPeriod)
            {
                this.RegisterAction("period", StaticHandlers.KeypadPeriod ?? (StaticHandlers.KeypadPeriod = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadPeriod)), scope.Period);
            }
            if (feature.hasPound)
            {
                this.RegisterAction("pound", StaticHandlers.KeypadPound ?? (StaticHandlers.KeypadPound = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnKeypadPound)), scope.Pound);
            }
        }
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNumericKeypad feature)
        {
            onConsole?.Invoke("SOLNOTECNumericKeypad. Fetching feature." + Name + " from the device");
            if (feature.hasText)
            {
                this.SetPropertyValue<string>("message", feature.text);
            }
        }
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration feature)
        {
            LightDimmerUpdateScope scope = new LightDimmerUpdateScope()
            {
                Feature = feature,
                Owner = this
            };
            onConsole?.Invoke("SOLNOTECLightDimmerConfigurationFeature. Updating feature." + Name + " with value");
            if (scope.Feature.hasMaximumLevel || scope.Feature.hasSetMaximumLevel)
            {
                this.RegisterRange("maxLevel", scope.Feature.maximumLevelRange);
            }
            if (scope.Feature.hasMinimumLevel || scope.Feature.hasSetMinimumLevel)
            {
                this.RegisterRange("minLevel", scope.Feature.minimumLevelRange);
            }
            if (scope.Feature.hasMaximumLevel)
            {
                this.RegisterProperty<double>("maxLevel", "maxLevel");
            }
            if (scope.Feature.hasMinimumLevel)
            {
                this.RegisterProperty<double>("minLevel", "minLevel");
            }
            if (scope.Feature.hasRaiseLowerTime)
            {
                this.RegisterProperty<long>("raiseLowerTime", null, null, null, StringTable.Get(397407519));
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
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECLightDimmerConfiguration feature)
        {
            onConsole?.Invoke("SOLNOTECLightDimmerConfigurationFeature. Fetching feature." + Name + " from the device");
            if (feature.hasMaximumLevel)
            {
                this.SetPropertyValue<double>("maxLevel", feature.maximumLevel);
            }
            if (feature.hasMaximumLevel || feature.hasSetMaximumLevel)
            {
                SetRangeValue("maxLevel", feature.maximumLevelRange);
            }
            if (feature.hasMinimumLevel)
            {
                this.SetPropertyValue<double>("minLevel", feature.minimumLevel);
            }
            if (feature.hasMinimumLevel || feature.hasSetMinimumLevel)
            {
                SetRangeValue("minLevel", feature.minimumLevelRange);
            }
            if (feature.hasRaiseLowerTime)
            {
                this.SetPropertyValue<long>("raiseLowerTime", feature.raiseLowerTime);
            }
        }
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformation feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkAdapterInformationFeature. Updating feature." + Name + " with value");
            if (feature.hasAdapters)
            {
                this.RegisterProperty<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformationAdapter>>("adapters");
            }
        }
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformation feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkAdapterInformationFeature. Fetching feature." + Name + " from the device");
            if (feature.hasAdapters)
            {
                this.SetPropertyValue<Dictionary<string, SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkAdapterInformationAdapter>>("adapters", feature.adapters);
            }
        }
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPort feature)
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
                this.RegisterAction("disable", null, scope.Disable);
            }
            if (scope.Feature.hasEnable)
            {
                this.RegisterAction("enable", null, scope.Enable);
            }
        }
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPort feature)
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
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortContainer feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkPortContainerFeature. Updating feature." + Name + " with value");
            if (feature.hasPorts)
            {
                this.RegisterPorts("ports", feature.ports);
            }
        }
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECNetworkPortContainer feature)
        {
            onConsole?.Invoke("SOLNOTECNetworkPortContainerFeature. Fetching feature." + Name + " from the device");
            if (feature.hasPorts)
            {
                this.FetchPorts("ports", feature.ports);
            }
        }
        private void UpdateFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfiguration feature)
        {
            OccupancySensorUpdateScope scope = new OccupancySensorUpdateScope()
            {
                Feature = feature,
                Owner = this
            };
            onConsole?.Invoke("SOLNOTECOccupancySensorConfigurationFeature. Updating feature." + Name + " with value");
            if (scope.Feature.hasProgrammaticTimeout || scope.Feature.hasSetProgrammaticTimeout)
            {
                this.RegisterRange("sensorActiveTimeout", scope.Feature.programmaticTimeoutRange);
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
                this.RegisterProperty<long>("sensorActiveTimeout", "sensorActiveTimeout", null, null, StringTable.Get(397407519));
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
                this.RegisterAction("sensorActiveTimeout", StaticHandlers.OccupancySetProgrammaticTimeout ?? (StaticHandlers.OccupancySetProgrammaticTimeout = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnOccupancySetProgrammaticTimeout)), scope.SetProgrammaticTimeout);
            }
            if (scope.Feature.hasSetTimeoutType)
            {
                this.RegisterAction("setType", StaticHandlers.OccupancySetTimeoutType ?? (StaticHandlers.OccupancySetTimeoutType = new System.Action<SOLNOTECAction>(StaticHandlers.Instance.OnOccupancySetTimeoutType)), scope.SetTimeoutType);
            }
        }
        private void FetchFeature(SOLNOTEC.BaseClass.EntityModel.SOLNOTECOccupancySensorConfiguration feature)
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
                SetRangeValue("sensorActiveTimeout", feature.programmaticTimeoutRange);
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
    }
}

/*
 * Exposes a fan device as driver entity properties and actions, and keeps the two in step. Link
 * creates the properties and actions for the features the device reports (power, speed, direction,
 * eco, presets), links a capabilities helper, announces the new definition, pushes the current
 * state and starts polling. Action handlers check licensing and availability first. When
 * Settings.isDevice is set they send a command to the device; otherwise they write the device
 * fields and call Update at once. Update copies device state into the properties in one batch,
 * mapping the numeric speed range onto a few FanSpeed levels built by createSpeed.
 */
namespace SOLNOTEC.SDK.Device
{
    using SOLNOTEC.SDK;
    using SOLNOTEC.SDK.Definitions;
    using SOLNOTEC.SDK.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Crestron.DeviceDrivers.SDK.EntityModel;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class CPLLCSDKDeviceFanModel : ICPLLCDevice
    {
        /// <summary>
        /// Backing field for onConsole. linkCapabilities hands this raw field to the capabilities
        /// helper, so the helper gets the callback even when the onConsole getter would hide it.
        /// </summary>
        Action<string> onConsoleMethod;
        public Action<string, Exception> onException;
        /// <summary>
        /// Raised by handleSetOn with the requested state once the command or field write has not
        /// thrown. It does not wait for the device to confirm.
        /// </summary>
        public Action<bool> onStateChanged;
        private SOLNOTEC.BaseClass.SOLNOTECFanDevice device;
        private ICPLLCOwner owner;
        private CPLLCSDKDeviceSettings settings;
        private CPLLCSDKCapabilities capabilities;
        /// <summary>
        /// Empty until createSpeed runs. While empty, currentSpeed reports Off and handleSetSpeed
        /// finds no index and ignores the request.
        /// </summary>
        private List<FanSpeed> fanSpeeds = new List<FanSpeed>();

        public CPLLCSDKDeviceFanModel(ICPLLCOwner owner, SOLNOTEC.BaseClass.SOLNOTECFanDevice device)
        {
            Owner = owner;
            Settings = owner.Settings;
            Device = device;
            // Fan models turn this settings flag off when they are built.
            Settings.hasUi = false;
        }

        /// <summary>
        /// Row n-1 is used for a device with n speed positions. Devices with more than five
        /// positions use the five-level row, and a single position offers only High.
        /// </summary>
        private static readonly FanSpeed[][] speedLayouts = new FanSpeed[][]
        {
            new FanSpeed[] { FanSpeed.High },
            new FanSpeed[] { FanSpeed.Low, FanSpeed.High },
            new FanSpeed[] { FanSpeed.Low, FanSpeed.Medium, FanSpeed.High },
            new FanSpeed[] { FanSpeed.Low, FanSpeed.MediumLow, FanSpeed.MediumHigh, FanSpeed.High },
            new FanSpeed[] { FanSpeed.Low, FanSpeed.MediumLow, FanSpeed.Medium, FanSpeed.MediumHigh, FanSpeed.High }
        };

        public Action<string> onConsole
        {
            get
            {
                // Returns null only when an owner exists and is not testing. With no owner, the
                // null-conditional gives null, which is not equal to false, so the callback is
                // still returned.
                return Owner?.isTesting == false ? null : onConsoleMethod;
            }
            set { onConsoleMethod = value; }
        }
        internal SOLNOTEC.BaseClass.SOLNOTECFanDevice Device { get { return device; } set { device = value; } }
        internal ICPLLCOwner Owner { get { return owner; } set { owner = value; } }
        internal CPLLCSDKDeviceSettings Settings { get { return settings; } set { settings = value; } }
        private List<FanSpeed> FanSpeeds { get { return fanSpeeds; } set { fanSpeeds = value; } }

        private bool hasSpeed() { return Device.hasSetSpeed; }
        /// <summary>
        /// An empty presets list counts as no presets, so Link creates no preset property and
        /// Update skips PresetState.
        /// </summary>
        private bool hasPresets() { return Device.hasPresets && Device.presets.Count > 0; }

        private void linkCapabilities()
        {
            onConsole?.Invoke($"Linking module for {Device.Name}");
            // The helper is created once and reused if Link runs again, but its callbacks are
            // reassigned each time.
            if (capabilities == null) capabilities = new CPLLCSDKCapabilities(Owner, Device);
            capabilities.onConsole = onConsoleMethod;
            capabilities.onException = onException;
            capabilities.Link();
        }

        private void updateCapabilities()
        {
            onConsole?.Invoke($"Updating module for {Device.Name}");
            capabilities?.Update();
        }

        private void capabilitiesLicenseStateChanged(bool state)
        {
            onConsole?.Invoke($"licenseStateChanged to {state} for {Device.Name}");
            capabilities?.licenseStateChanged(state);
        }

        private void disposeCapabilities()
        {
            onConsole?.Invoke($"Disposing module for {Device.Name}");
            capabilities?.Dispose();
        }

        public void Link()
        {
            onConsole?.Invoke($"Linking {Device.Name} with capabilities: Speed {hasSpeed()}, Direction {Device.hasDirection}, Preset {hasPresets()}, Device: {Settings.isDevice}");
            try
            {
                // IsAvailable starts at its default value. Update later sets it from
                // Device.isAvailable, and licenseStateChanged sets it from the license state.
                Owner.Properties["IsAvailable"] = new SOLNOTECProperty<bool>(Owner, "IsAvailable");
                Owner.Properties["IsOnline"] = new SOLNOTECProperty<bool>(Owner, "IsOnline")
                {
                    Value = true
                };
                // Properties and actions must exist before linkCapabilities and
                // RaiseDefinitionChangedEvent, so the published definition includes them. Update
                // also reads them by key.
                createOnSwitch();
                if (hasSpeed())
                {
                    createSpeed();
                }
                if (Device.hasDirection)
                {
                    createDirection();
                }
                if (Device.hasEco)
                {
                    createEco();
                }
                if (hasPresets())
                {
                    createPresets();
                }
                linkCapabilities();
                ((BaseDriverEntity)Owner.Entity).RaiseDefinitionChangedEvent();
                Update();
                Owner.startPolling();
            }
            catch (Exception ex)
            {
                // An exception in any earlier step skips the rest of Link, including the first
                // Update and the start of polling.
                onException?.Invoke($"Link for {Device.Name} exception:", ex);
            }
        }

        public void licenseStateChanged(bool state)
        {
            // IsAvailable follows the license state here. The next licensed Update overwrites it
            // with Device.isAvailable.
            capabilitiesLicenseStateChanged(state);
            ((SOLNOTECProperty<bool>)Owner.Properties["IsAvailable"]).Value = state;
        }
        public void RetrieveAttributes()
        {
            // Only logs; no attributes are read here.
            onConsole?.Invoke($"$Retrieving attributes for {Device.Name}");
        }

        public void Dispose()
        {
            disposeCapabilities();
            Owner.stopPolling();
        }

        public void establishAttributes(DelegateDataDrivenConfigurationController.ApplyConfigurationItemValuesFunc func)
        {
            try
            {
                // Only devices that poll get the forced extension step; other devices return
                // without touching the owner's extension steps.
                if (Device.hasPolling == false) return;
                onConsole?.Invoke($"Establishing attributes for {Device.Name} isTesting {Owner.isTesting} device.Model {Device.Model} device.Id {Device.ID} device.Owner {Owner}");
                Owner.beginExtension();
                Owner.ExtensionSteps.addStep("Force establish for polling driver");
                Owner.ExtensionSteps.addPolling(Device);
                Owner.endExtension(func);
            }
            catch (Exception ex)
            {
                onException?.Invoke($"Process establishAttributes for {Device.Name}", ex);
            }
        }

        public void establishActions()
        {
            // Only logs. Actions are created during Link instead.
            onConsole?.Invoke($"$Establishing actions for {Device.Name}");
        }

        public void establishEvents()
        {
            onConsole?.Invoke($"$Establishing events for {Device.Name}");
        }

        /// <summary>
        /// Both the license and the IsAvailable property must be true. The property is read by key,
        /// so this relies on Link having created IsAvailable.
        /// </summary>
        private bool isOperational() { return Owner.isLicensed && ((SOLNOTECProperty<bool>)Owner.Properties["IsAvailable"]).Value; }

        private void createOnSwitch()
        {
            onConsole?.Invoke($"Creating on switch for {Device.Name}");
            Owner.Properties["OnState"] = new SOLNOTECProperty<bool>(Owner, "OnState");
            // Hooks handlers to the ON and OFF actions obtained from SOLNOTECAction.UI.
            SOLNOTECAction.UI(Owner, "ON").onExecuted += onActionOn;
            SOLNOTECAction.UI(Owner, "OFF").onExecuted += onActionOff;
        }
        #region UI Control
        private void handleSetOn(bool on)
        {
            onConsole?.Invoke($"handleSetOn {Device.Name} to {on} isOn {Device.isOn} isLicensed {Owner.isLicensed}");
            if (isOperational() == false) return;
            try
            {
                // For a real device only the command is sent, and the displayed state changes when
                // later polling updates the device. Otherwise the field is set and Update runs
                // right away to show it.
                if (Settings.isDevice)
                {
                    if (on) Device.setOn(); else Device.setOff();
                }
                else
                {
                    Device.isOn = on;
                }
                onStateChanged?.Invoke(on);
                if (Settings.isDevice == false) Update();
            }
            catch (Exception ex)
            {
                onException?.Invoke($"{Device.Name} handleSetOn", ex);
            }
        }

        /// <summary>
        /// Counts the positions in the speed range, treating a step of zero or less as 1. For
        /// example, min 0, max 100 and step 25 give floor(100/25)+1 = 5. Math.Max keeps the count
        /// at least 1 when max is below min.
        /// </summary>
        long speedSteps() { double s = Device.speed.step > 0 ? Device.speed.step : 1; return Math.Max(1, (long)Math.Floor((Device.speed.max - Device.speed.min) / s) + 1); }
        private void createSpeed()
        {
            long steps = speedSteps();
            // For example, 3 positions select Low, Medium and High, and 101 positions select row
            // min(101,5)-1 = 4, the five-level layout.
            FanSpeeds = new List<FanSpeed>(speedLayouts[Math.Min(steps, speedLayouts.LongLength) - 1]);
            onConsole?.Invoke($"Creating FanSpeed for {Device.Name} actual {Device.speed} steps {steps} available {string.Join(", ", FanSpeeds)}");
            // Off is offered to the UI but kept out of FanSpeeds. That way a FanSpeeds index maps
            // straight to a speed position.
            var options = new List<FanSpeed>() { FanSpeed.Off };
            options.AddRange(FanSpeeds);
            Owner.Properties["Speed"] = new SOLNOTECProperty<ICollection<FanSpeed>>(Owner, "Speed")
            {
                Value = options
            };
            Owner.Properties["SpeedState"] = new SOLNOTECProperty<FanSpeed>(Owner, "SpeedState");
            Owner.Actions["SetSpeed"] = new SOLNOTECAction(Owner, "SetSpeed");
            Owner.Actions["SetSpeed"].AddParameter<FanSpeed>("Value");
            Owner.Actions["SetSpeed"].Create();
            Owner.Actions["SetSpeed"].onExecuted += onActionSetSpeed;
        }

        private void handleSetSpeed(FanSpeed speed)
        {
            if (isOperational() == false) return;
            // Selecting Off is treated as switching power off rather than writing a speed value.
            if (speed == FanSpeed.Off)
            {
                handleSetOn(false);
                return;
            }
            int index = FanSpeeds.IndexOf(speed);
            // A level not in the current layout, such as MediumLow on a three-level fan, is
            // ignored.
            if (index < 0) return;
            long actual = speedValueForIndex(index);
            if (Settings.isDevice)
            {
                Device.setFanSpeed(actual);
            }
            else
            {
                Device.speed.value = actual;
                // In the direct-write path, choosing a speed also marks the fan as on.
                Device.isOn = true;
                Update();
            }
        }

        private long speedValueForIndex(int index)
        {
            double step = Device.speed.step > 0 ? Device.speed.step : 1;
            long steps = speedSteps();
            int count = FanSpeeds.Count;
            // Spreads the levels evenly over the positions. With min 0, max 100 and step 1 there
            // are 101 positions. With three levels, index 1 gives round(1*100/2) = 50 and index 2
            // gives 100. A single level maps to the last position.
            long offset = count > 1 ? (long)Math.Round((double)index * (steps - 1) / (count - 1)) : (steps - 1);
            return (long)Math.Round(Device.speed.min + offset * step);
        }

        private FanSpeed currentSpeed()
        {
            // A fan that is off, or has no speed levels, reports Off whatever its stored speed
            // value.
            if (Device.isOn == false || FanSpeeds.Count == 0) return FanSpeed.Off;
            double step = Device.speed.step > 0 ? Device.speed.step : 1;
            long steps = speedSteps();
            // This is the reverse of speedValueForIndex: the raw value becomes a position, clamped
            // to 0..steps-1. With min 0 and step 1, a value of 60 is position 60.
            long position = Math.Max(0, Math.Min(steps - 1, (long)Math.Round((Device.speed.value - Device.speed.min) / step)));
            int count = FanSpeeds.Count;
            // Position 60 of 101 with three levels gives round(60*2/100) = round(1.2) = 1, which
            // is Medium. Math.Round sends midpoints to the even number, so position 25 gives 0.5,
            // which rounds to 0 (Low). With a single position the top level is chosen.
            int index = steps > 1 ? (int)Math.Round((double)position * (count - 1) / (steps - 1)) : count - 1;
            // Clamps the index so it always falls within FanSpeeds.
            return FanSpeeds[Math.Max(0, Math.Min(count - 1, index))];
        }

        private void createDirection()
        {
            onConsole?.Invoke($"Creating direction for {Device.Name}");
            Owner.Properties["Direction"] = new SOLNOTECProperty<bool>(Owner, "Direction");
            // REV calls handleSetDirection(true) and FWD calls handleSetDirection(false).
            SOLNOTECAction.UI(Owner, "REV").onExecuted += onActionReverse;
            SOLNOTECAction.UI(Owner, "FWD").onExecuted += onActionForward;
        }

        private void handleSetDirection(bool reverse)
        {
            onConsole?.Invoke($"handleSetDirection {Device.Name} to {reverse} isLicensed {Owner.isLicensed}");
            if (isOperational() == false) return;
            // Works like handleSetOn: send a command to a real device, or write the field and
            // refresh at once.
            if (Settings.isDevice)
            {
                Device.setFanDirection(reverse);
            }
            else
            {
                Device.isReverse = reverse;
                Update();
            }
        }

        private void createEco()
        {
            onConsole?.Invoke($"Creating Eco for {Device.Name}");
            Owner.Properties["Eco"] = new SOLNOTECProperty<bool>(Owner, "Eco");
            // The eco actions are registered through SOLNOTECAction.UI in the same way as power
            // and direction.
            SOLNOTECAction.UI(Owner, "E-ON").onExecuted += onActionEcoOn;
            SOLNOTECAction.UI(Owner, "E-Off").onExecuted += onActionEcoOff;
        }

        private void handleSetEco(bool eco)
        {
            onConsole?.Invoke($"handleSetEco {Device.Name} to {eco} isLicensed {Owner.isLicensed}");
            if (isOperational() == false) return;
            // Works like handleSetOn: send a command to a real device, or write the field and
            // refresh at once.
            if (Settings.isDevice)
            {
                Device.setFanEco(eco);
            }
            else
            {
                Device.eco = eco;
                Update();
            }
        }

        private void createPresets()
        {
            onConsole?.Invoke($"Creating presets {Device.Name} for presets list:{string.Join(", ", Device.presets)}");
            var presetValues = new List<DriverEntityAvailableValue>();
            foreach (var preset in Device.presets)
            {
                // Each preset string is passed as both arguments of CreateAvailableValue.
                presetValues.Add(CPLLCIO.CreateAvailableValue(preset, preset));
            }
            Owner.Properties["Preset"] = new SOLNOTECProperty<IEnumerable<DriverEntityAvailableValue>>(Owner, "Preset")
            {
                Value = presetValues
            };
            Owner.Properties["PresetState"] = new SOLNOTECProperty<string>(Owner, "PresetState", null, "Preset");
            Owner.Actions["SetPreset"] = new SOLNOTECAction(Owner, "SetPreset");
            Owner.Actions["SetPreset"].AddParameter<string>("Value", null, null, "Preset");
            Owner.Actions["SetPreset"].Create();
            Owner.Actions["SetPreset"].onExecuted += onActionSetPreset;
        }
        #endregion

        public void handleInitialization()
        {
            try
            {
                onConsole?.Invoke($"handleInitialization {Device.Name}");
                // Starts polling again, on top of the start at the end of Link.
                Owner.startPolling();
            }
            catch (Exception ex)
            {
                onException?.Invoke($"handleInitialization {Device.Name}", ex);
            }
        }

        public void Update()
        {
            onConsole?.Invoke($"Updating attributes for {Device.Name} isLicensed {Owner.isLicensed} isOn {Device.isOn} Speed {Device.speed.value} Direction {Device.isReverse} Preset {Device.preset} isAvailable {Device.isAvailable}");
            // While unlicensed nothing is written, so IsAvailable keeps the value
            // licenseStateChanged gave it.
            if (Owner.isLicensed == false) return;
            try
            {
                // Groups the property writes into one batch. The early return below still leaves
                // the using block, so the batch is closed.
                using (((BaseDriverEntity)Owner.Entity).PropertyChangeTracker.StartBatchedUpdate(false))
                {
                    ((SOLNOTECProperty<bool>)Owner.Properties["IsAvailable"]).Value = Device.isAvailable;
                    // An unavailable device updates only IsAvailable. The other properties keep
                    // their last values.
                    if (Device.isAvailable == false) return;
                    updateCapabilities();
                    ((SOLNOTECProperty<bool>)Owner.Properties["OnState"]).Value = Device.isOn;
                    // Each optional property is written only when its feature was created in Link,
                    // because the property exists only then.
                    if (hasSpeed()) ((SOLNOTECProperty<FanSpeed>)Owner.Properties["SpeedState"]).Value = currentSpeed();
                    if (Device.hasDirection) ((SOLNOTECProperty<bool>)Owner.Properties["Direction"]).Value = Device.isReverse;
                    if (Device.hasEco) ((SOLNOTECProperty<bool>)Owner.Properties["Eco"]).Value = Device.eco;
                    // An empty or null preset leaves PresetState at its previous value.
                    if (hasPresets() && !string.IsNullOrEmpty(Device.preset)) ((SOLNOTECProperty<string>)Owner.Properties["PresetState"]).Value = Device.preset;
                }
            }
            catch (Exception ex)
            {
                onException?.Invoke($"Process {Device.Name} update", ex);
            }
        }

        private void onActionOn(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetOn(true);
        }

        private void onActionOff(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetOn(false);
        }

        private void onActionSetSpeed(string s, IDictionary<string, DriverEntityValue> d)
        {
            try
            {
                // A missing or unreadable parameter throws, and the exception is reported below
                // instead of changing the speed.
                FanSpeed value = SOLNOTECAction.getType<FanSpeed>(d, "Value");
                onConsole?.Invoke($"handleAction {Device.Name} name SetSpeed value {value} isLicensed {Owner.isLicensed}");
                handleSetSpeed(value);
            }
            catch (Exception ex)
            {
                onException?.Invoke($"handleAction {Device.Name}", ex);
            }
        }

        private void onActionReverse(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetDirection(true);
        }

        private void onActionForward(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetDirection(false);
        }

        private void onActionEcoOn(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetEco(true);
        }

        private void onActionEcoOff(string s, IDictionary<string, DriverEntityValue> d)
        {
            handleSetEco(false);
        }

        private void onActionSetPreset(string s, IDictionary<string, DriverEntityValue> d)
        {
            try
            {
                string value = SOLNOTECAction.getString(d, "Value");
                onConsole?.Invoke($"handleAction {Device.Name} name SetPreset value {value} isLicensed {Owner.isLicensed}");
                // Values not in the device's preset list are ignored. The same license and
                // availability check as the other handlers applies.
                if (isOperational() == false || Device.presets.Contains(value) == false) return;
                if (Settings.isDevice)
                {
                    // As with the other handlers, a real device gets a command, while direct mode
                    // stores the preset and refreshes immediately.
                    Device.setFanPreset(value);
                }
                else
                {
                    Device.preset = value;
                    Update();
                }
            }
            catch (Exception ex)
            {
                onException?.Invoke($"handleAction {Device.Name}", ex);
            }
        }
    }
}

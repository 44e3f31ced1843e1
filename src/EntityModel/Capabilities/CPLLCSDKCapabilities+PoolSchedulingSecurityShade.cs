/*
 * Declares and refreshes entity-model capabilities for pool, scheduling, security system and shade
 * entities. Each entity type has a pair of overloads. HandleRequestCapability declares
 * capabilities through AddCapability, AddVirtualCapabilities or AddVirtualAction.
 * HandleResponseCapability pushes current values under the same keys through UpdateCapability or
 * UpdateCapabilities. Each member is gated by the entity's matching has-flag, so an absent feature
 * gets neither a registration nor an update, and every handler first reports its step through
 * onConsole, which is skipped when no listener is attached. Virtual actions pair a setup callback,
 * or null, with a local function that unpacks named DriverEntityValue arguments into a plain
 * name-to-object dictionary, and AddVirtualAction hands both straight to allocateAction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SOLNOTEC.SDK.EntityModel
{
    ///
    /// A generic class to help with the instantiation and population of entity model capabilities.
    ///
    public partial class CPLLCSDKCapabilities : System.IDisposable
    {
        /// <summary>
        /// Declares the pool controller's capabilities: a boolean flag and a parts collection, each
        /// only when the controller reports it.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECPoolController poolController)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Pool Controller Parent Capabilities"));
            if (poolController.hasIsPoolController)
            {
                // At registration only the key and the type argument are given; the boolean value
                // itself is written later by the response overload's UpdateCapability.
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECPoolController.KEY_PROPERTY_ISPOOLCONTROLLER);
            }
            if (poolController.hasParts)
            {
                // The parts collection goes through AddVirtualCapabilities with the live parts
                // value, rather than a typed AddCapability with a key alone.
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECPoolController.KEY_PROPERTY_PARTS, poolController.parts);
            }
        }

        /// <summary>
        /// Refreshes the values declared by the request overload above, using the same key
        /// constants behind the same has-flags, so the keys updated match the keys registered as
        /// long as the flags do not change between the two calls.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECPoolController poolController)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Pool Controller Parent Capabilities"));
            if (poolController.hasIsPoolController)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECPoolController.KEY_PROPERTY_ISPOOLCONTROLLER, poolController.isPoolController);

            }
            if (poolController.hasParts)
            {
                // Collection members use UpdateCapabilities here, mirroring AddVirtualCapabilities
                // on the request side, while scalar members use UpdateCapability<T>.
                UpdateCapabilities(BaseClass.EntityModel.SOLNOTECPoolController.KEY_PROPERTY_PARTS, poolController.parts);
            }
        }

        /// <summary>
        /// Declares three typed pool part capabilities: a list of part properties, a string section
        /// id and a part-type enum. No collection is virtual and no action is allocated for a pool
        /// part.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECPoolPart poolPart)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Pool Part Parent Capabilities"));
            if (poolPart.hasProperties)
            {
                // The type argument is the whole List<SOLNOTECPoolPartProperty>, so the property
                // list is registered as one capability rather than one per entry.
                AddCapability<List<BaseClass.EntityModel.SOLNOTECPoolPartProperty>>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_PROPERTIES);
            }
            if (poolPart.hasSectionId)
            {
                AddCapability<string>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_SECTIONID);
            }
            if (poolPart.hasType)
            {
                AddCapability<BaseClass.EntityModel.SOLNOTECPoolPartPartType>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_TYPE);
            }
        }

        /// <summary>
        /// Pushes properties, sectionId and type under the same keys. Each generic type argument
        /// mirrors the one used for that key at registration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECPoolPart poolPart)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Pool Part Parent Capabilities"));
            if (poolPart.hasProperties)
            {
                UpdateCapability<List<BaseClass.EntityModel.SOLNOTECPoolPartProperty>>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_PROPERTIES, poolPart.properties);

            }
            if (poolPart.hasSectionId)
            {
                UpdateCapability<string>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_SECTIONID, poolPart.sectionId);

            }
            if (poolPart.hasType)
            {
                UpdateCapability<BaseClass.EntityModel.SOLNOTECPoolPartPartType>(BaseClass.EntityModel.SOLNOTECPoolPart.KEY_PROPERTY_TYPE, poolPart.type);

            }
        }

        /// <summary>
        /// Registers the meetings list plus up to four virtual actions, each one only when the
        /// service reports it. The local functions declared below supply the setup callback and the
        /// parameter conversion for each action.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSchedulingService schedulingService)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Scheduling Service Parent Capabilities"));
            if (schedulingService.hasMeetings)
            {
                // The meetings list is registered as a single
                // List<SOLNOTECSchedulingServiceMeeting> capability; its contents are written by
                // the response overload.
                AddCapability<List<BaseClass.EntityModel.SOLNOTECSchedulingServiceMeeting>>(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_PROPERTY_MEETINGS);
            }
            // Virtual Action
            if (schedulingService.hasCheckIntoMeeting) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_ACTION_CHECKINTOMEETING, onDelegateCheckIntoMeetingCallback, onDelegateCheckIntoMeetingParameters); }
            // Virtual Action
            if (schedulingService.hasEndMeeting) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_ACTION_ENDMEETING, onDelegateEndMeetingCallback, onDelegateEndMeetingParameters); }
            // Virtual Action
            if (schedulingService.hasExtendMeeting) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_ACTION_EXTENDMEETING, onDelegateExtendMeetingCallback, onDelegateExtendMeetingParameters); }
            // Virtual Action
            if (schedulingService.hasReserveNow) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_ACTION_RESERVENOW, onDelegateReserveNowCallback, onDelegateReserveNowParameters); }

            // The setup callback has an empty body, so the SOLNOTECAction handed to it is not
            // configured here. Every setup callback in this file has this same empty form.
            void onDelegateCheckIntoMeetingCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Unpacks the meetingId argument. The method group converts to the Func<..., object>
            // that AddVirtualAction expects because Dictionary is a reference type. The indexer
            // throws KeyNotFoundException when meetingId is absent. The direct cast throws
            // InvalidCastException when Value is not a string, and a null Value passes through as
            // null. Example: an argument named meetingId with value "A-17" yields a new dictionary
            // with meetingId mapped to "A-17".
            Dictionary<string, object> onDelegateCheckIntoMeetingParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argMeetingId = (string)(parameters["meetingId"].Value);
                return new Dictionary<string, object>() { { "meetingId", argMeetingId } };
            }
            void onDelegateEndMeetingCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Same shape as the check-in conversion: one meetingId string placed into a new
            // dictionary under the same name.
            Dictionary<string, object> onDelegateEndMeetingParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argMeetingId = (string)(parameters["meetingId"].Value);
                return new Dictionary<string, object>() { { "meetingId", argMeetingId } };
            }
            void onDelegateExtendMeetingCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Builds a two-entry result. Example: meetingId "A-17" and minutes 15L give meetingId
            // mapped to "A-17" and minutes mapped to 15L.
            Dictionary<string, object> onDelegateExtendMeetingParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argMeetingId = (string)(parameters["meetingId"].Value);
                // The (long) cast unboxes, which succeeds only when Value holds a boxed long. A
                // boxed int such as 15 throws InvalidCastException instead of widening.
                var argMinutes = (long)(parameters["minutes"].Value);
                return new Dictionary<string, object>() { { "meetingId", argMeetingId }, { "minutes", argMinutes } };
            }
            void onDelegateReserveNowCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Takes only minutes, with no meeting id, under the same boxed-long requirement as the
            // extend conversion.
            Dictionary<string, object> onDelegateReserveNowParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argMinutes = (long)(parameters["minutes"].Value);
                return new Dictionary<string, object>() { { "minutes", argMinutes } };
            }
        }

        /// <summary>
        /// Only the meetings list is refreshed, because the actions registered by the request
        /// overload hold no value to update.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSchedulingService schedulingService)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Scheduling Service Parent Capabilities"));
            if (schedulingService.hasMeetings)
            {
                UpdateCapability<List<BaseClass.EntityModel.SOLNOTECSchedulingServiceMeeting>>(BaseClass.EntityModel.SOLNOTECSchedulingService.KEY_PROPERTY_MEETINGS, schedulingService.meetings);

            }
        }

        /// <summary>
        /// Registers custom arming operations as virtual capabilities, the arming mode enum and the
        /// custom mode string. It also registers string-keyed dictionaries of function buttons and
        /// indicator lights, ten boolean status flags, the supported operations list and up to
        /// three actions.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystem securitySystem)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Security System Parent Capabilities"));
            // The custom arming operations are gated by hasSetCustomArmingMode, the flag that also
            // enables the SetCustomArmingMode action, and not by hasCustomArmingMode. The response
            // overload uses the same gate.
            if (securitySystem.hasSetCustomArmingMode) { AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_CUSTOMARMINGOPERATIONS, securitySystem.customArmingOperations); }
            if (securitySystem.hasArmingMode)
            {
                AddCapability<BaseClass.EntityModel.SOLNOTECSecuritySystemArmingMode>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ARMINGMODE);
            }
            // hasCustomArmingMode governs only the string that holds the current custom mode.
            if (securitySystem.hasCustomArmingMode)
            {
                AddCapability<string>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_CUSTOMARMINGMODE);
            }
            // Function buttons and indicator lights are each registered as one Dictionary<string,
            // ...> capability, not as separate entries.
            if (securitySystem.hasEmulatedFunctionButtons)
            {
                AddCapability<Dictionary<string, BaseClass.EntityModel.SOLNOTECSecuritySystemFunctionButton>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_EMULATEDFUNCTIONBUTTONS);
            }
            if (securitySystem.hasEmulatedIndicatorLights)
            {
                AddCapability<Dictionary<string, BaseClass.EntityModel.SOLNOTECSecuritySystemIndicatorLight>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_EMULATEDINDICATORLIGHTS);
            }
            if (securitySystem.hasIsAlarmActive)
            {
                // The ten boolean flags from here on are independent. Each flag is registered
                // under its own key when its has-flag is set, and none depends on another.
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISALARMACTIVE);
            }
            if (securitySystem.hasIsBurglarAlarmActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISBURGLARALARMACTIVE);
            }
            if (securitySystem.hasIsEntryDelayActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISENTRYDELAYACTIVE);
            }
            if (securitySystem.hasIsExitDelayActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISEXITDELAYACTIVE);
            }
            if (securitySystem.hasIsFireAlarmActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISFIREALARMACTIVE);
            }
            if (securitySystem.hasIsMedicalAlarmActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISMEDICALALARMACTIVE);
            }
            if (securitySystem.hasIsPowerFailure)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISPOWERFAILURE);
            }
            if (securitySystem.hasIsReady)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISREADY);
            }
            if (securitySystem.hasIsTamperAlarmActive)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISTAMPERALARMACTIVE);
            }
            if (securitySystem.hasIsTelcoFailure)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISTELCOFAILURE);
            }
            // Supported arming operations are a typed list capability. The custom operations above
            // are virtual capabilities built from a live value.
            if (securitySystem.hasSupportedArmingOperations)
            {
                AddCapability<List<BaseClass.EntityModel.SOLNOTECSecuritySystemArmingOperation>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_SUPPORTEDARMINGOPERATIONS);
            }
            // Virtual Action
            if (securitySystem.hasSetArmingMode) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_ACTION_SETARMINGMODE, onDelegateSetArmingModeCallback, onDelegateSetArmingModeParameters); }
            // Virtual Action
            if (securitySystem.hasSetCustomArmingMode) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_ACTION_SETCUSTOMARMINGMODE, onDelegateSetCustomArmingModeCallback, onDelegateSetCustomArmingModeParameters); }
            // Virtual Action
            if (securitySystem.hasTriggerFunctionButton) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_ACTION_TRIGGERFUNCTIONBUTTON, onDelegateTriggerFunctionButtonCallback, onDelegateTriggerFunctionButtonParameters); }

            void onDelegateSetArmingModeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // The arming mode arrives as a boxed int. The (int) cast unboxes it, Convert.ToInt32
            // with InvariantCulture returns that same int, and the enum cast accepts any int,
            // including one that names no SOLNOTECSecuritySystemArmingMode member. Example: a
            // Value of 2 becomes the member with underlying value 2, stored under armingMode. A
            // Value boxed as long throws InvalidCastException at the unbox.
            Dictionary<string, object> onDelegateSetArmingModeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argArmingMode = (BaseClass.EntityModel.SOLNOTECSecuritySystemArmingMode)Convert.ToInt32((int)parameters["armingMode"].Value, System.Globalization.CultureInfo.InvariantCulture);
                return new Dictionary<string, object>() { { "armingMode", argArmingMode } };
            }
            void onDelegateSetCustomArmingModeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Passes the operation and mode strings through unchanged under their own names.
            // Either one is null if the host sends a null Value.
            Dictionary<string, object> onDelegateSetCustomArmingModeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argOperation = (string)(parameters["operation"].Value);
                var argMode = (string)(parameters["mode"].Value);
                return new Dictionary<string, object>() { { "operation", argOperation }, { "mode", argMode } };
            }
            void onDelegateTriggerFunctionButtonCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Passes the label string through unchanged. Nothing here checks it against the
            // emulated function buttons.
            Dictionary<string, object> onDelegateTriggerFunctionButtonParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argLabel = (string)(parameters["label"].Value);
                return new Dictionary<string, object>() { { "label", argLabel } };
            }
        }

        /// <summary>
        /// Refreshes every non-action member registered by the request overload under the same
        /// gates, including the custom arming operations collection through UpdateCapabilities.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystem securitySystem)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Security System Parent Capabilities"));
            if (securitySystem.hasArmingMode)
            {
                // The enum is written with its own type argument, the same one used when
                // KEY_PROPERTY_ARMINGMODE was registered.
                UpdateCapability<BaseClass.EntityModel.SOLNOTECSecuritySystemArmingMode>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ARMINGMODE, securitySystem.armingMode);

            }
            if (securitySystem.hasCustomArmingMode)
            {
                UpdateCapability<string>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_CUSTOMARMINGMODE, securitySystem.customArmingMode);

            }
            // The explicit this. changes nothing; it calls the same UpdateCapabilities as the
            // other collection updates.
            if (securitySystem.hasSetCustomArmingMode) { this.UpdateCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_CUSTOMARMINGOPERATIONS, securitySystem.customArmingOperations); }
            if (securitySystem.hasEmulatedFunctionButtons)
            {
                // The whole dictionary is pushed as one value, so the update carries the current
                // set of buttons together.
                UpdateCapability<Dictionary<string, BaseClass.EntityModel.SOLNOTECSecuritySystemFunctionButton>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_EMULATEDFUNCTIONBUTTONS, securitySystem.emulatedFunctionButtons);

            }
            if (securitySystem.hasEmulatedIndicatorLights)
            {
                UpdateCapability<Dictionary<string, BaseClass.EntityModel.SOLNOTECSecuritySystemIndicatorLight>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_EMULATEDINDICATORLIGHTS, securitySystem.emulatedIndicatorLights);

            }
            if (securitySystem.hasIsAlarmActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISALARMACTIVE, securitySystem.isAlarmActive);

            }
            if (securitySystem.hasIsBurglarAlarmActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISBURGLARALARMACTIVE, securitySystem.isBurglarAlarmActive);

            }
            if (securitySystem.hasIsEntryDelayActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISENTRYDELAYACTIVE, securitySystem.isEntryDelayActive);

            }
            if (securitySystem.hasIsExitDelayActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISEXITDELAYACTIVE, securitySystem.isExitDelayActive);

            }
            if (securitySystem.hasIsFireAlarmActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISFIREALARMACTIVE, securitySystem.isFireAlarmActive);

            }
            if (securitySystem.hasIsMedicalAlarmActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISMEDICALALARMACTIVE, securitySystem.isMedicalAlarmActive);

            }
            if (securitySystem.hasIsPowerFailure)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISPOWERFAILURE, securitySystem.isPowerFailure);

            }
            if (securitySystem.hasIsReady)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISREADY, securitySystem.isReady);

            }
            if (securitySystem.hasIsTamperAlarmActive)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISTAMPERALARMACTIVE, securitySystem.isTamperAlarmActive);

            }
            if (securitySystem.hasIsTelcoFailure)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_ISTELCOFAILURE, securitySystem.isTelcoFailure);

            }
            if (securitySystem.hasSupportedArmingOperations)
            {
                UpdateCapability<List<BaseClass.EntityModel.SOLNOTECSecuritySystemArmingOperation>>(BaseClass.EntityModel.SOLNOTECSecuritySystem.KEY_PROPERTY_SUPPORTEDARMINGOPERATIONS, securitySystem.supportedArmingOperations);

            }
        }

        /// <summary>
        /// A security system area exposes only its zones, which are registered as virtual
        /// capabilities from the live zones value.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemArea securitySystemArea)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Security System Area Parent Capabilities"));
            if (securitySystemArea.hasZones)
            {
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystemArea.KEY_PROPERTY_ZONES, securitySystemArea.zones);
            }
        }

        /// <summary>
        /// Refreshes the zones collection under the same key and the same hasZones gate as
        /// registration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemArea securitySystemArea)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Security System Area Parent Capabilities"));
            if (securitySystemArea.hasZones)
            {
                UpdateCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystemArea.KEY_PROPERTY_ZONES, securitySystemArea.zones);
            }
        }

        /// <summary>
        /// Registers the areas collection plus SetArmingMode and SetCustomArmingMode actions. Their
        /// parameter conversions repeat the security system's: the same argument names and the same
        /// casts. Local functions are scoped to their enclosing method, so each handler can reuse
        /// these names without clashing.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer securitySystemAreaContainer)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Security System AreaContainer Parent Capabilities"));
            if (securitySystemAreaContainer.hasAreas)
            {
                // Areas are registered as virtual capabilities from the live areas value, in the
                // same way as zones one level down.
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer.KEY_PROPERTY_AREAS, securitySystemAreaContainer.areas);
            }
            // Virtual Action
            if (securitySystemAreaContainer.hasSetArmingMode) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer.KEY_ACTION_SETARMINGMODE, onDelegateSetArmingModeCallback, onDelegateSetArmingModeParameters); }
            // Virtual Action
            if (securitySystemAreaContainer.hasSetCustomArmingMode) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer.KEY_ACTION_SETCUSTOMARMINGMODE, onDelegateSetCustomArmingModeCallback, onDelegateSetCustomArmingModeParameters); }

            void onDelegateSetArmingModeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetArmingModeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                // Uses the same unbox-then-cast path as the system-level arming mode: only a boxed
                // int is accepted, and a number naming no member is not rejected.
                var argArmingMode = (BaseClass.EntityModel.SOLNOTECSecuritySystemArmingMode)Convert.ToInt32((int)parameters["armingMode"].Value, System.Globalization.CultureInfo.InvariantCulture);
                return new Dictionary<string, object>() { { "armingMode", argArmingMode } };
            }
            void onDelegateSetCustomArmingModeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetCustomArmingModeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                var argOperation = (string)(parameters["operation"].Value);
                var argMode = (string)(parameters["mode"].Value);
                return new Dictionary<string, object>() { { "operation", argOperation }, { "mode", argMode } };
            }
        }

        /// <summary>
        /// Only the areas collection is refreshed, because the container declares no scalar
        /// members.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer securitySystemAreaContainer)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Security System AreaContainer Parent Capabilities"));
            if (securitySystemAreaContainer.hasAreas)
            {
                UpdateCapabilities(BaseClass.EntityModel.SOLNOTECSecuritySystemAreaContainer.KEY_PROPERTY_AREAS, securitySystemAreaContainer.areas);
            }
        }

        /// <summary>
        /// KEY_PROPERTY_ISBYPASSED and the Bypass action are both gated by hasBypass, while
        /// Unbypass has its own hasUnbypass flag. A zone can therefore expose bypass state and
        /// Bypass without Unbypass.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemZone securitySystemZone)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Security System Zone Parent Capabilities"));
            if (securitySystemZone.hasBypass)
            {
                // The key is named ISBYPASSED but the gate is hasBypass; the response overload
                // writes the zone's bypass value under this key.
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISBYPASSED);
            }
            if (securitySystemZone.hasIsFaulted)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISFAULTED);
            }
            if (securitySystemZone.hasIsMissing)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISMISSING);
            }
            if (securitySystemZone.hasIsTampered)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISTAMPERED);
            }
            if (securitySystemZone.hasType)
            {
                // The zone type is registered as a SOLNOTECSecuritySystemZoneType enum capability.
                AddCapability<BaseClass.EntityModel.SOLNOTECSecuritySystemZoneType>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_TYPE);
            }
            // Virtual Action
            if (securitySystemZone.hasBypass) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_ACTION_BYPASS, onDelegateBypassCallback, onDelegateBypassParameters); }
            // Virtual Action
            if (securitySystemZone.hasUnbypass) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_ACTION_UNBYPASS, onDelegateUnbypassCallback, onDelegateUnbypassParameters); }

            void onDelegateBypassCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Bypass takes no arguments. The incoming dictionary is ignored and a new empty one is
            // returned, so any extra host arguments are dropped.
            Dictionary<string, object> onDelegateBypassParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                return new Dictionary<string, object>();
            }
            void onDelegateUnbypassCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            // Unbypass behaves the same way: no arguments are read and an empty dictionary is
            // returned.
            Dictionary<string, object> onDelegateUnbypassParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                return new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// Writes the zone's four boolean flags and its type under the same keys and gates as
        /// registration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECSecuritySystemZone securitySystemZone)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Security System Zone Parent Capabilities"));
            if (securitySystemZone.hasBypass)
            {
                // securitySystemZone.bypass is written under KEY_PROPERTY_ISBYPASSED, matching the
                // pairing of flag and key used at registration.
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISBYPASSED, securitySystemZone.bypass);

            }
            if (securitySystemZone.hasIsFaulted)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISFAULTED, securitySystemZone.isFaulted);

            }
            if (securitySystemZone.hasIsMissing)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISMISSING, securitySystemZone.isMissing);

            }
            if (securitySystemZone.hasIsTampered)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_ISTAMPERED, securitySystemZone.isTampered);

            }
            if (securitySystemZone.hasType)
            {
                UpdateCapability<BaseClass.EntityModel.SOLNOTECSecuritySystemZoneType>(BaseClass.EntityModel.SOLNOTECSecuritySystemZone.KEY_PROPERTY_TYPE, securitySystemZone.type);

            }
        }

        /// <summary>
        /// Each of the three times (jog, lockout and maximum movement) has a range capability and a
        /// long-valued property. A range is registered when either the property or its setter
        /// exists. The ranges are added before the properties that name their keys.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls shadeAdvancedMotorControls)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Shade AdvancedMotorControls Parent Capabilities"));
            // Example: with hasJogTime false and hasSetJogTime true, JOGTIMERANGE is still
            // registered from jogTimeRange, but the JOGTIME property and its link to the range are
            // not.
            if ((shadeAdvancedMotorControls.hasJogTime || shadeAdvancedMotorControls.hasSetJogTime))
            {
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_JOGTIMERANGE, shadeAdvancedMotorControls.jogTimeRange);
            }
            if ((shadeAdvancedMotorControls.hasLockoutTime || shadeAdvancedMotorControls.hasSetLockoutTime))
            {
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_LOCKOUTTIMERANGE, shadeAdvancedMotorControls.lockoutTimeRange);
            }
            if ((shadeAdvancedMotorControls.hasMaximumMovementTime || shadeAdvancedMotorControls.hasSetMaximumMovementTime))
            {
                AddVirtualCapabilities(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_MOVEMENTTIMERANGE, shadeAdvancedMotorControls.movementTimeRange);
            }
            if (shadeAdvancedMotorControls.hasJogTime)
            {
                // The second argument is the JOGTIMERANGE key registered above, which ties this
                // long property to that range.
                AddCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_JOGTIME, BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_JOGTIMERANGE, null, null, "<unreadable-1>", null, null);
            }
            if (shadeAdvancedMotorControls.hasLockoutTime)
            {
                // The lockout time follows the jog time pattern, paired with
                // KEY_PROPERTY_LOCKOUTTIMERANGE.
                AddCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_LOCKOUTTIME, BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_LOCKOUTTIMERANGE, null, null, "<unreadable-1>", null, null);
            }
            if (shadeAdvancedMotorControls.hasMaximumMovementTime)
            {
                // The maximum movement time is paired with KEY_PROPERTY_MOVEMENTTIMERANGE, whose
                // name differs from the property key. The response overload uses the same pairing.
                AddCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_MAXIMUMMOVEMENTTIME, BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_MOVEMENTTIMERANGE, null, null, "<unreadable-2>", null, null);
            }
            // The remote switch type is an enum capability; its setter below converts the incoming
            // number to the same enum type.
            if (shadeAdvancedMotorControls.hasRemoteSwitchType)
            {
                AddCapability<BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_REMOTESWITCHTYPE);
            }
            // Virtual Action
            if (shadeAdvancedMotorControls.hasSetJogTime) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_ACTION_SETJOGTIME, onDelegateSetJogTimeCallback, onDelegateSetJogTimeParameters); }
            // Virtual Action
            if (shadeAdvancedMotorControls.hasSetLockoutTime) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_ACTION_SETLOCKOUTTIME, onDelegateSetLockoutTimeCallback, onDelegateSetLockoutTimeParameters); }
            // Virtual Action
            if (shadeAdvancedMotorControls.hasSetMaximumMovementTime) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_ACTION_SETMAXIMUMMOVEMENTTIME, onDelegateSetMaximumMovementTimeCallback, onDelegateSetMaximumMovementTimeParameters); }
            // Virtual Action
            if (shadeAdvancedMotorControls.hasSetRemoteSwitchType) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_ACTION_SETREMOTESWITCHTYPE, onDelegateSetRemoteSwitchTypeCallback, onDelegateSetRemoteSwitchTypeParameters); }

            void onDelegateSetJogTimeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetJogTimeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                // Set values are unboxed as long, matching the AddCapability<long> type of the
                // properties. A Value boxed as int throws InvalidCastException.
                var argValue = (long)(parameters["value"].Value);
                return new Dictionary<string, object>() { { "value", argValue } };
            }
            void onDelegateSetLockoutTimeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetLockoutTimeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                // The lockout setter uses the same single value argument and the same boxed-long
                // requirement.
                var argValue = (long)(parameters["value"].Value);
                return new Dictionary<string, object>() { { "value", argValue } };
            }
            void onDelegateSetMaximumMovementTimeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetMaximumMovementTimeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                // The maximum movement setter uses the same single value argument and the same
                // boxed-long requirement.
                var argValue = (long)(parameters["value"].Value);
                return new Dictionary<string, object>() { { "value", argValue } };
            }
            void onDelegateSetRemoteSwitchTypeCallback(SOLNOTECAction action){ /* Simpl does not support native Actions calls */ }
            Dictionary<string, object> onDelegateSetRemoteSwitchTypeParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                // Uses the same int-unbox-then-enum path as the arming modes and produces a
                // SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode. A number naming no member is
                // passed on as it is.
                var argValue = (BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode)Convert.ToInt32((int)parameters["value"].Value, System.Globalization.CultureInfo.InvariantCulture);
                return new Dictionary<string, object>() { { "value", argValue } };
            }
        }

        /// <summary>
        /// Updates each time property and then its range, behind the same either-flag gate used at
        /// registration, so a range registered only because of its setter is still refreshed.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls shadeAdvancedMotorControls)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Shade AdvancedMotorControls Parent Capabilities"));
            // The jog time value is written only when the property exists. A setter-only shade
            // updates the range alone.
            if (shadeAdvancedMotorControls.hasJogTime)
            {
                UpdateCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_JOGTIME, shadeAdvancedMotorControls.jogTime);
            }
            // UpdateCapability has no type argument here; the compiler infers it from the declared
            // type of jogTimeRange.
            if ((shadeAdvancedMotorControls.hasJogTime || shadeAdvancedMotorControls.hasSetJogTime)) { UpdateCapability(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_JOGTIMERANGE, shadeAdvancedMotorControls.jogTimeRange); }
            if (shadeAdvancedMotorControls.hasLockoutTime)
            {
                UpdateCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_LOCKOUTTIME, shadeAdvancedMotorControls.lockoutTime);
            }
            // The lockout range update uses the same either-flag gate as the jog range.
            if ((shadeAdvancedMotorControls.hasLockoutTime || shadeAdvancedMotorControls.hasSetLockoutTime)) { UpdateCapability(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_LOCKOUTTIMERANGE, shadeAdvancedMotorControls.lockoutTimeRange); }
            if (shadeAdvancedMotorControls.hasMaximumMovementTime)
            {
                UpdateCapability<long>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_MAXIMUMMOVEMENTTIME, shadeAdvancedMotorControls.maximumMovementTime);
            }
            // The movement range update keeps the KEY_PROPERTY_MOVEMENTTIMERANGE key that was
            // paired with the maximum movement time at registration.
            if ((shadeAdvancedMotorControls.hasMaximumMovementTime || shadeAdvancedMotorControls.hasSetMaximumMovementTime)) { UpdateCapability(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_MOVEMENTTIMERANGE, shadeAdvancedMotorControls.movementTimeRange); }
            if (shadeAdvancedMotorControls.hasRemoteSwitchType)
            {
                UpdateCapability<BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControlsRemoteSwitchMode>(BaseClass.EntityModel.SOLNOTECShadeAdvancedMotorControls.KEY_PROPERTY_REMOTESWITCHTYPE, shadeAdvancedMotorControls.remoteSwitchType);

            }
        }

        /// <summary>
        /// Registers up to twelve independent boolean fault flags, each only when the shade reports
        /// it. The error status has no actions or collections.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeErrorStatus shadeErrorStatus)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Shade ErrorStatus Parent Capabilities"));
            // Each flag needs only its key and the bool type argument at this stage; its value
            // comes from the response overload.
            if (shadeErrorStatus.hasFirmwareLoadError)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_FIRMWARELOADERROR);
            }
            if (shadeErrorStatus.hasFirmwareUpgradeInProgress)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_FIRMWAREUPGRADEINPROGRESS);
            }
            if (shadeErrorStatus.hasLatchedOvercurrent)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_LATCHEDOVERCURRENT);
            }
            if (shadeErrorStatus.hasMotorCommunicationError)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORCOMMUNICATIONERROR);
            }
            if (shadeErrorStatus.hasMotorDriverOvercurrent)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERCURRENT);
            }
            if (shadeErrorStatus.hasMotorDriverOvertemperature)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERTEMPERATURE);
            }
            if (shadeErrorStatus.hasMotorDriverOvervoltage)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERVOLTAGE);
            }
            if (shadeErrorStatus.hasMotorDriverUndervoltage)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVERUNDERVOLTAGE);
            }
            if (shadeErrorStatus.hasObstacleDetected)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_OBSTACLEDETECTED);
            }
            if (shadeErrorStatus.hasOvercurrentProtection)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_OVERCURRENTPROTECTION);
            }
            if (shadeErrorStatus.hasThermalProtection)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_THERMALPROTECTION);
            }
            if (shadeErrorStatus.hasTorqueExceeded)
            {
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_TORQUEEXCEEDED);
            }
        }

        /// <summary>
        /// Pushes each present flag's current value under its key. Nothing is written for a flag
        /// whose has-property is false.
        /// </summary>
        private void HandleResponseCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeErrorStatus shadeErrorStatus)
        {
            onConsole?.Invoke(string.Concat("Updating '", Name, "' Shade ErrorStatus Parent Capabilities"));
            // The order of these updates follows registration. Each one is keyed separately, so
            // none depends on another.
            if (shadeErrorStatus.hasFirmwareLoadError)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_FIRMWARELOADERROR, shadeErrorStatus.firmwareLoadError);

            }
            if (shadeErrorStatus.hasFirmwareUpgradeInProgress)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_FIRMWAREUPGRADEINPROGRESS, shadeErrorStatus.firmwareUpgradeInProgress);

            }
            if (shadeErrorStatus.hasLatchedOvercurrent)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_LATCHEDOVERCURRENT, shadeErrorStatus.latchedOvercurrent);

            }
            if (shadeErrorStatus.hasMotorCommunicationError)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORCOMMUNICATIONERROR, shadeErrorStatus.motorCommunicationError);

            }
            if (shadeErrorStatus.hasMotorDriverOvercurrent)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERCURRENT, shadeErrorStatus.motorDriverOvercurrent);

            }
            if (shadeErrorStatus.hasMotorDriverOvertemperature)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERTEMPERATURE, shadeErrorStatus.motorDriverOvertemperature);

            }
            if (shadeErrorStatus.hasMotorDriverOvervoltage)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVEROVERVOLTAGE, shadeErrorStatus.motorDriverOvervoltage);

            }
            if (shadeErrorStatus.hasMotorDriverUndervoltage)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_MOTORDRIVERUNDERVOLTAGE, shadeErrorStatus.motorDriverUndervoltage);

            }
            if (shadeErrorStatus.hasObstacleDetected)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_OBSTACLEDETECTED, shadeErrorStatus.obstacleDetected);

            }
            if (shadeErrorStatus.hasOvercurrentProtection)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_OVERCURRENTPROTECTION, shadeErrorStatus.overcurrentProtection);

            }
            if (shadeErrorStatus.hasThermalProtection)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_THERMALPROTECTION, shadeErrorStatus.thermalProtection);

            }
            if (shadeErrorStatus.hasTorqueExceeded)
            {
                UpdateCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeErrorStatus.KEY_PROPERTY_TORQUEEXCEEDED, shadeErrorStatus.torqueExceeded);

            }
        }

        /// <summary>
        /// Registers the isFindingLimits flag and a FindLimits action. FindLimits passes null as
        /// its setup callback, unlike the other actions in this file, so only its parameter
        /// conversion reaches allocateAction.
        /// </summary>
        private void HandleRequestCapability(SOLNOTEC.BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment shadeLimitAutomaticAdjustment)
        {
            onConsole?.Invoke(string.Concat("Adding '", Name, "' Shade LimitAutomaticAdjustment Parent Capabilities"));
            if (shadeLimitAutomaticAdjustment.hasIsFindingLimits)
            {
                // isFindingLimits is registered as a boolean capability, which lets the busy state
                // be reported apart from the FindLimits action.
                AddCapability<bool>(BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment.KEY_PROPERTY_ISFINDINGLIMITS);
            }
            // Virtual Action
            if (shadeLimitAutomaticAdjustment.hasFindLimits) { AddVirtualAction(BaseClass.EntityModel.SOLNOTECShadeLimitAutomaticAdjustment.KEY_ACTION_FINDLIMITS, null, onDelegateFindLimitsParameters); }

            // FindLimits takes no arguments. The incoming dictionary is ignored and a new empty
            // dictionary is returned.
            Dictionary<string, object> onDelegateFindLimitsParameters(IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue> parameters)
            {
                return new Dictionary<string, object>();
            }
        }

        /// <summary>
        /// A virtual action: the setup callback, and the function whose converted parameters go back to the host.
        /// </summary>
        private void AddVirtualAction(string action, Action<SOLNOTECAction> setup, Func<IDictionary<string, Crestron.DeviceDrivers.EntityModel.Data.DriverEntityValue>, object> func) => allocateAction(action, setup, func);
    }
}

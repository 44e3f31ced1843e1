/*
 * Maps each audio-related capability object onto the class's generic entries. A
 * HandleRequestCapability overload registers properties, ranges, supported-value lists and
 * commands for whichever members the object reports through its has* flags. The matching
 * HandleResponseCapability overload pushes current values into those entries under the same key
 * strings. Keys come either from nameof on the capability's member, which yields the bare member
 * name, or from literal strings spelled the same, so register and update calls meet on one key.
 * Ranges and supported-value lists are registered before the properties that name them, and each
 * command is a lambda that captures the capability instance and forwards to its method.
 */
namespace SOLNOTEC.SDK.EntityModel {
    using Crestron.DeviceDrivers.EntityModel.Data;
    using System;
    using System.Collections.Generic; 
    using SOLNOTEC.BaseClass.EntityModel.AV;

public partial class CPLLCSDKCapabilities : IDisposable {
        /// <summary>
        /// Refreshes mixer state. The gain range is keyed by nameof(j.gainRange), which is
        /// "gainRange", and is refreshed whenever the object can set crosspoint gain rather than
        /// when it reports a gain reading. The other two keys are literal capitalized strings, so
        /// renaming the mixer's members does not change them.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECAudioMixer j) {
            // The null-conditional call skips logging when no console handler is attached, so
            // every handler here runs the same with or without a listener.
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioMixer" + ")");
            if (j.hasSetCrosspointGain) {
                UpdateRange(nameof(j.gainRange), j.gainRange);
            }
            if (j.hasMinIsNegativeInfinity) {
                UpdateProperty<bool>("MinIsNegativeInfinity", j.minIsNegativeInfinity);
            }
            if (j.hasNodes) {
                UpdateProperty<Dictionary<string, SOLNOTECAudioMixerNode>>("Nodes", j.nodes);
            }
        }
        /// <summary>
        /// Registers output-monitoring entries. The five numeric readings pass a getter name string
        /// such as "getImpedance" as the fifth argument, while the enabled flag passes null there.
        /// Both load-monitoring commands take no parameters and never read the argument dictionary
        /// p.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECAudioOutputMonitoring j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioOutputMonitoring" + ")");


            if (j.hasImpedance) {
RegisterProperty<double>(nameof(j.impedance), null, null, null, "getImpedance", null, null);
}


            if (j.hasIsLoadMonitoringEnabled) {
RegisterProperty<bool>(nameof(j.isLoadMonitoringEnabled), null, null, null, null, null, null);
}


            if (j.hasLoadMonitorHighLimit) {
RegisterProperty<double>(nameof(j.loadMonitorHighLimit), null, null, null, "getLoadMonitorHighLimit", null, null);
}


            if (j.hasLoadMonitorLowLimit) {
RegisterProperty<double>(nameof(j.loadMonitorLowLimit), null, null, null, "getLoadMonitorLowLimit", null, null);
}


            if (j.hasRmsPower) {
RegisterProperty<double>(nameof(j.rmsPower), null, null, null, "getRmsPower", null, null);
}


            if (j.hasRmsVoltage) {
RegisterProperty<double>(nameof(j.rmsVoltage), null, null, null, "getRmsVoltage", null, null);
}

if (j.hasDisableLoadMonitoring) {
RegisterCommand(nameof(j.disableLoadMonitoring), null, p => j.disableLoadMonitoring());
}
if (j.hasEnableLoadMonitoring) {
RegisterCommand(nameof(j.enableLoadMonitoring), null, p => j.enableLoadMonitoring());
}
}
        /// <summary>
        /// Uses the same has* gates and nameof keys as the registration handler above. When both
        /// handlers see the same flags, each update therefore lands on an entry that registration
        /// created.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECAudioOutputMonitoring j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioOutputMonitoring" + ")");
            if (j.hasImpedance) {
                UpdateProperty<double>(nameof(j.impedance), j.impedance);
            }
            if (j.hasIsLoadMonitoringEnabled) {
                UpdateProperty<bool>(nameof(j.isLoadMonitoringEnabled), j.isLoadMonitoringEnabled);
            }
            if (j.hasLoadMonitorHighLimit) {
                UpdateProperty<double>(nameof(j.loadMonitorHighLimit), j.loadMonitorHighLimit);
            }
            if (j.hasLoadMonitorLowLimit) {
                UpdateProperty<double>(nameof(j.loadMonitorLowLimit), j.loadMonitorLowLimit);
            }
            if (j.hasRmsPower) {
                UpdateProperty<double>(nameof(j.rmsPower), j.rmsPower);
            }
            if (j.hasRmsVoltage) {
                UpdateProperty<double>(nameof(j.rmsVoltage), j.rmsVoltage);
            }
        }
        /// <summary>
        /// Registers stereo balance. The range is registered under "balanceRange" if either the
        /// balance reading or setBalance is present, so an object exposing only the set command
        /// still gets its range. The balance property then names that same key as its second
        /// argument.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECAudioStereoBalance j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioStereoBalance" + ")");
            if (j.hasBalance || j.hasSetBalance) {
                RegisterRange("balanceRange", j.balanceRange);
            }
            if (j.hasBalance) {
                RegisterProperty<long>(nameof(j.balance), "balanceRange", null, null, null, null, null);
            }
            if (j.hasIsMono) {
                RegisterProperty<bool>(nameof(j.isMono), null, null, null, null, null, null);
            }
            if (j.hasBalanceLeft) {
                RegisterCommand(nameof(j.balanceLeft), null, p => j.balanceLeft());
            }
            if (j.hasBalanceRight) {
                RegisterCommand(nameof(j.balanceRight), null, p => j.balanceRight());
            }
            if (j.hasMonoOff) {
                RegisterCommand(nameof(j.monoOff), null, p => j.monoOff());
            }
            if (j.hasMonoOn) {
                RegisterCommand(nameof(j.monoOn), null, p => j.monoOn());
            }
            if (j.hasSetBalance) {
                // setBalance declares one long parameter called "value" and reads it back from p
                // by that name before casting to long. The declared name and the lookup key must
                // change together.
                RegisterCommand(nameof(j.setBalance), x => x.AddParameter<long>("value"), p => j.setBalance((long)p["value"]));
            }
            if (j.hasSetBalanceToCenter) {
                RegisterCommand(nameof(j.setBalanceToCenter), null, p => j.setBalanceToCenter());
            }
            if (j.hasToggleMono) {
                RegisterCommand(nameof(j.toggleMono), null, p => j.toggleMono());
            }
}
        /// <summary>
        /// Pushes balance, range and mono state. The range gate repeats the request side's
        /// hasBalance || hasSetBalance test, and nameof(j.balanceRange) produces "balanceRange",
        /// the literal used at registration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECAudioStereoBalance j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioStereoBalance" + ")");
            if (j.hasBalance) {
                UpdateProperty<long>(nameof(j.balance), j.balance);
            }
            if (j.hasBalance || j.hasSetBalance) {
                UpdateRange(nameof(j.balanceRange), j.balanceRange);
            }
            if (j.hasIsMono) {
                UpdateProperty<bool>(nameof(j.isMono), j.isMono);
            }
        }
        /// <summary>
        /// Registers surround mode together with its list of allowed modes. The list goes under
        /// "supportedModes" when either mode or setMode is present, and the mode property names
        /// that key as its fourth argument. setMode takes one string parameter "value" and passes
        /// it to the capability.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECAudioSurround j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioSurround" + ")");
            if (j.hasMode || j.hasSetMode) {
                RegisterSupportedValues("supportedModes", j.supportedModes);
            }
            if (j.hasMode) {
                RegisterProperty<string>(nameof(j.mode), null, null, "supportedModes", null, null, null);
            }
if (j.hasSetMode) {
RegisterCommand(nameof(j.setMode), x => x.AddParameter<string>("value"), p => j.setMode((string)p["value"]));
}
}
        /// <summary>
        /// Updates the mode value first, then the supported list. The list uses the same
        /// either-flag gate as registration.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECAudioSurround j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioSurround" + ")");
            if (j.hasMode) {
                UpdateProperty<string>(nameof(j.mode), j.mode);
            }
            if (j.hasMode || j.hasSetMode) {
                UpdateSupportedValues(nameof(j.supportedModes), j.supportedModes);
            }
        }
        /// <summary>
        /// Registers tone controls in three stages: first the shared ranges and profile list, each
        /// gated on the reading or its setter being present, then the properties that name those
        /// keys, then the commands. Decibel ranges go through RegisterRange and relative ranges
        /// through RegisterRelativeRange. Each property passes its key in a different argument
        /// slot: the second for absolute ranges, the third for relative ranges and the fourth for
        /// supported values.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECAudioTone j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioTone" + ")");
            if (j.hasBassDecibels || j.hasSetBassDecibels) {
                RegisterRange("bassDecibelRange", j.bassDecibelRange);
}
			if (j.hasBassRelative || j.hasSetBassRelative) {
                RegisterRelativeRange("bassRelativeRange", j.bassRelativeRange);
}
			if (j.hasActiveProfile || j.hasSetProfile) {
                RegisterSupportedValues("supportedProfiles", j.supportedProfiles);
}
			if (j.hasTrebleDecibels || j.hasSetTrebleDecibels) {
                RegisterRange("trebleDecibelRange", j.trebleDecibelRange);
}
			if (j.hasTrebleRelative || j.hasSetTrebleRelative) {
                RegisterRelativeRange("trebleRelativeRange", j.trebleRelativeRange);
}
            if (j.hasActiveProfile) {
                RegisterProperty<string>(nameof(j.activeProfile), null, null, "supportedProfiles", null, null, null);
            }
            if (j.hasBassDecibels) {
                RegisterProperty<double>(nameof(j.bassDecibels), "bassDecibelRange", null, null, null, null, null);
            }
            if (j.hasBassRelative) {
                // Relative properties name their relative range in the third slot and also pass
                // CreateRange(0d, 1d), a range from 0 to 1, as the last argument. The decibel
                // properties leave that last slot null.
                RegisterProperty<double>(nameof(j.bassRelative), null, "bassRelativeRange", null, null, null, CreateRange(0d, 1d));
            }
            if (j.hasIsControlOn) {
                RegisterProperty<bool>(nameof(j.isControlOn), null, null, null, null, null, null);
            }
            if (j.hasIsLoudnessOn) {
                RegisterProperty<bool>(nameof(j.isLoudnessOn), null, null, null, null, null, null);
            }
            if (j.hasTrebleDecibels) {
                RegisterProperty<double>(nameof(j.trebleDecibels), "trebleDecibelRange", null, null, null, null, null);
            }
            if (j.hasTrebleRelative) {
                RegisterProperty<double>(nameof(j.trebleRelative), null, "trebleRelativeRange", null, null, null, CreateRange(0d, 1d));
            }
            if (j.hasControlOff) {
                RegisterCommand(nameof(j.controlOff), null, p => j.controlOff());
            }
            if (j.hasControlOn) {
                RegisterCommand(nameof(j.controlOn), null, p => j.controlOn());
            }
            if (j.hasLoudnessOff) {
                RegisterCommand(nameof(j.loudnessOff), null, p => j.loudnessOff());
            }
            if (j.hasLoudnessOn) {
                RegisterCommand(nameof(j.loudnessOn), null, p => j.loudnessOn());
            }
            if (j.hasLowerBass) {
                RegisterCommand(nameof(j.lowerBass), null, p => j.lowerBass());
            }
            if (j.hasLowerTreble) {
                RegisterCommand(nameof(j.lowerTreble), null, p => j.lowerTreble());
            }
            if (j.hasRaiseBass) {
                RegisterCommand(nameof(j.raiseBass), null, p => j.raiseBass());
            }
            if (j.hasRaiseTreble) {
                RegisterCommand(nameof(j.raiseTreble), null, p => j.raiseTreble());
            }
            if (j.hasSetBassDecibels) {
                // Each setter that takes a value registers one parameter named "value". Its type
                // matches the property: double for bass and treble levels, string for the profile.
                // The lambda casts p["value"] back to that type before calling the capability.
                RegisterCommand(nameof(j.setBassDecibels), x => x.AddParameter<double>("value"), p => j.setBassDecibels((double)p["value"]));
            }
            if (j.hasSetBassRelative) {
                RegisterCommand(nameof(j.setBassRelative), x => x.AddParameter<double>("value"), p => j.setBassRelative((double)p["value"]));
            }
            if (j.hasSetBassToDefault) {
                RegisterCommand(nameof(j.setBassToDefault), null, p => j.setBassToDefault());
            }
            if (j.hasSetProfile) {
                RegisterCommand(nameof(j.setProfile), x => x.AddParameter<string>("value"), p => j.setProfile((string)p["value"]));
            }
            if (j.hasSetTrebleDecibels) {
                RegisterCommand(nameof(j.setTrebleDecibels), x => x.AddParameter<double>("value"), p => j.setTrebleDecibels((double)p["value"]));
            }
            if (j.hasSetTrebleRelative) {
                RegisterCommand(nameof(j.setTrebleRelative), x => x.AddParameter<double>("value"), p => j.setTrebleRelative((double)p["value"]));
            }
            if (j.hasSetTrebleToDefault) {
                RegisterCommand(nameof(j.setTrebleToDefault), null, p => j.setTrebleToDefault());
            }
            if (j.hasToggleControl) {
                RegisterCommand(nameof(j.toggleControl), null, p => j.toggleControl());
            }
            if (j.hasToggleLoudness) {
                RegisterCommand(nameof(j.toggleLoudness), null, p => j.toggleLoudness());
            }
}
        /// <summary>
        /// Refreshes tone state with the same gates as registration. Each range or list is updated
        /// whenever its property or its setter exists, even if only the setter does, matching how
        /// the registration side created it.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECAudioTone j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECAudioTone" + ")");
            if (j.hasActiveProfile) {
                UpdateProperty<string>(nameof(j.activeProfile), j.activeProfile);
            }
            // nameof(j.bassDecibelRange) yields "bassDecibelRange", the text registered literally
            // above. The same match holds for both relative ranges, the treble decibel range and
            // "supportedProfiles".
            if (j.hasBassDecibels || j.hasSetBassDecibels) {
                UpdateRange(nameof(j.bassDecibelRange), j.bassDecibelRange);
            }
            if (j.hasBassDecibels) {
                UpdateProperty<double>(nameof(j.bassDecibels), j.bassDecibels);
            }
            if (j.hasBassRelative) {
                UpdateProperty<double>(nameof(j.bassRelative), j.bassRelative);
            }
            if (j.hasBassRelative || j.hasSetBassRelative) {
                UpdateRelativeRange(nameof(j.bassRelativeRange), j.bassRelativeRange);
            }
            if (j.hasIsControlOn) {
                UpdateProperty<bool>(nameof(j.isControlOn), j.isControlOn);
            }
            if (j.hasIsLoudnessOn) {
                UpdateProperty<bool>(nameof(j.isLoudnessOn), j.isLoudnessOn);
            }
            if (j.hasActiveProfile || j.hasSetProfile) {
                UpdateSupportedValues(nameof(j.supportedProfiles), j.supportedProfiles);
            }
            if (j.hasTrebleDecibels || j.hasSetTrebleDecibels) {
                UpdateRange(nameof(j.trebleDecibelRange), j.trebleDecibelRange);
            }
            if (j.hasTrebleDecibels) {
                UpdateProperty<double>(nameof(j.trebleDecibels), j.trebleDecibels);
            }
            if (j.hasTrebleRelative) {
                UpdateProperty<double>(nameof(j.trebleRelative), j.trebleRelative);
            }
            if (j.hasTrebleRelative || j.hasSetTrebleRelative) {
                UpdateRelativeRange(nameof(j.trebleRelativeRange), j.trebleRelativeRange);
            }
        }
        /// <summary>
        /// Registers microphone position entries, which carry coordinate objects and lists of them
        /// instead of numbers. None of them names a range or supported-value key. Enabling and
        /// disabling active positions are parameterless commands.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECMicrophonePosition j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECMicrophonePosition" + ")");
            if (j.hasHorizontalActivePositions) {
                RegisterProperty<List<SOLNOTECMicrophonePositionHorizontalCoordinates>>(nameof(j.horizontalActivePositions), null, null, null, null, null, null);
            }
            if (j.hasHorizontalPosition) {
                RegisterProperty<SOLNOTECMicrophonePositionHorizontalCoordinates>(nameof(j.horizontalPosition), null, null, null, null, null, null);
            }
            if (j.hasIsActivePositionsEnabled) {
                RegisterProperty<bool>(nameof(j.isActivePositionsEnabled), null, null, null, null, null, null);
            }
            if (j.hasRectangularActivePositions) {
                RegisterProperty<List<SOLNOTECMicrophonePositionRectangularCoordinates>>(nameof(j.rectangularActivePositions), null, null, null, null, null, null);
            }
            if (j.hasRectangularPosition) {
                RegisterProperty<SOLNOTECMicrophonePositionRectangularCoordinates>(nameof(j.rectangularPosition), null, null, null, null, null, null);
            }
            if (j.hasDisableActivePositions) {
                RegisterCommand(nameof(j.disableActivePositions), null, p => j.disableActivePositions());
            }
            if (j.hasEnableActivePositions) {
                RegisterCommand(nameof(j.enableActivePositions), null, p => j.enableActivePositions());
            }
}
        /// <summary>
        /// Pushes each coordinate value and coordinate list under the same nameof keys used at
        /// registration. Each one is gated on its own has* flag.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECMicrophonePosition j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECMicrophonePosition" + ")");
            if (j.hasHorizontalActivePositions) {
                UpdateProperty<List<SOLNOTECMicrophonePositionHorizontalCoordinates>>(nameof(j.horizontalActivePositions), j.horizontalActivePositions);
            }
            if (j.hasHorizontalPosition) {
                UpdateProperty<SOLNOTECMicrophonePositionHorizontalCoordinates>(nameof(j.horizontalPosition), j.horizontalPosition);
            }
            if (j.hasIsActivePositionsEnabled) {
                UpdateProperty<bool>(nameof(j.isActivePositionsEnabled), j.isActivePositionsEnabled);
            }
            if (j.hasRectangularActivePositions) {
                UpdateProperty<List<SOLNOTECMicrophonePositionRectangularCoordinates>>(nameof(j.rectangularActivePositions), j.rectangularActivePositions);
            }
            if (j.hasRectangularPosition) {
                UpdateProperty<SOLNOTECMicrophonePositionRectangularCoordinates>(nameof(j.rectangularPosition), j.rectangularPosition);
            }
        }
        /// <summary>
        /// Speaker protection exposes one on/off reading and two parameterless commands, off and
        /// on.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECSpeakerProtection j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECSpeakerProtection" + ")");
            if (j.hasIsOn) {
                RegisterProperty<bool>(nameof(j.isOn), null, null, null, null, null, null);
            }
            if (j.hasOff) {
                RegisterCommand(nameof(j.off), null, p => j.off());
            }
            if (j.hasOn) {
                RegisterCommand(nameof(j.on), null, p => j.on());
            }
}
        private void HandleResponseCapability(SOLNOTECSpeakerProtection j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECSpeakerProtection" + ")");
            if (j.hasIsOn) {
                UpdateProperty<bool>(nameof(j.isOn), j.isOn);
            }
        }
        /// <summary>
        /// Registers consumables as one dictionary property keyed by string, plus resetItem.
        /// resetItem's single string parameter "value" is passed to the capability and is not
        /// compared with the dictionary's keys here.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECConsumable j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECConsumable" + ")");
            if (j.hasItems) {
                RegisterProperty<Dictionary<string, SOLNOTECConsumableConsumableItem>>(nameof(j.items), null, null, null, null, null, null);
            }
            if (j.hasResetItem) {
                RegisterCommand(nameof(j.resetItem), x => x.AddParameter<string>("value"), p => j.resetItem((string)p["value"]));
            }
    }
        /// <summary>
        /// Pushes the whole items dictionary under the items key whenever hasItems is set.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECConsumable j) {
            onConsole?.Invoke("RegisterEvents(" + Name + ".SOLNOTECConsumable" + ")");
            if (j.hasItems) {
                UpdateProperty<Dictionary<string, SOLNOTECConsumableConsumableItem>>(nameof(j.items), j.items);
            }
        }
}
}

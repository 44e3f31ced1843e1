/*
 * Turns three kinds of model (a radio tuner, video content and voice control) into attributes and
 * commands, then fills those attributes from the model. For each kind, HandleRequestCapability
 * calls CreateAttribute or CreateCommand for each has flag that is set, with command handlers that
 * call the model's matching on callback. HandleResponseCapability writes the model's values with
 * setValue under the same flags and names. Every command handler returns
 * DriverEntityCommandResult.Failure when its callback is null, and otherwise calls it and returns
 * null. Two helpers look up child entries in childPool by key.
 */
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass.EntityModel.AV;
using SOLNOTEC.BaseClass.EntityModel;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.EntityModel
{
    public partial class CPLLCSDKCapabilities : IDisposable
    {
        #region CPLLCSDKCapabilities's Initialize--------------------
        /// <summary>
        /// Each has flag decides whether a name is created, so a flag left false means that
        /// attribute or command never appears. The flags are read once, during this call; changing
        /// one later has no effect unless this method runs again.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECRadioTuner model)
        {
            onConsole?.Invoke("Configuring Capabilities and Commands for " + Name + "");
            if (model.hasRecallPreset)
            {
                // numberedPresets is created under hasRecallPreset and given the model's current
                // presets. The other attributes are created by type alone, with no value.
                CreateAttribute("numberedPresets", model.numberedPresets);
            }

            if (model.hasBand)
            {
                CreateAttribute<SOLNOTECRadioTunerFrequencyBand>("band");
            }

            if (model.hasFrequency)
            {
                CreateAttribute<string>("frequency");
            }

            if (model.hasSupportedBands)
            {
                CreateAttribute<List<SOLNOTECRadioTunerFrequencyBand>>("supportedBands");
            }

            if (model.hasCycleBand)
            {
                // The handler reads model.onCycleBand when the command arrives, not when it is
                // created. A callback attached after this method runs is therefore still used, and
                // a null one yields DriverEntityCommandResult.Failure.
                CreateCommand("cycleBand", null, a =>
                {
                    if (model.onCycleBand == null) return DriverEntityCommandResult.Failure;
                    model.onCycleBand();
                    return null;
                });
            }

            if (model.hasFrequencyDown)
            {
                CreateCommand("frequencyDown", null, a =>
                {
                    if (model.onFrequencyDown == null) return DriverEntityCommandResult.Failure;
                    model.onFrequencyDown();
                    return null;
                });
            }

            if (model.hasFrequencyUp)
            {
                CreateCommand("frequencyUp", null, a =>
                {
                    if (model.onFrequencyUp == null) return DriverEntityCommandResult.Failure;
                    model.onFrequencyUp();
                    return null;
                });
            }

            if (model.hasPresetDown)
            {
                CreateCommand("presetDown", null, a =>
                {
                    if (model.onPresetDown == null) return DriverEntityCommandResult.Failure;
                    model.onPresetDown();
                    return null;
                });
            }

            if (model.hasPresetUp)
            {
                CreateCommand("presetUp", null, a =>
                {
                    if (model.onPresetUp == null) return DriverEntityCommandResult.Failure;
                    model.onPresetUp();
                    return null;
                });
            }

            if (model.hasRecallPreset)
            {
                CreateCommand("recallPreset", null, a =>
                {
                    if (model.onRecallPreset == null) return DriverEntityCommandResult.Failure;
                    // The index argument is looked up in a and cast to int before onRecallPreset
                    // runs, so any failure of that lookup or cast happens before the callback is
                    // reached.
                    model.onRecallPreset((int)a["index"].RawValue);
                    return null;
                });
            }

            if (model.hasSavePreset)
            {
                CreateCommand("savePreset", null, a =>
                {
                    if (model.onSavePreset == null) return DriverEntityCommandResult.Failure;
                    // savePreset depends on hasSavePreset alone, while recallPreset and the
                    // numberedPresets attribute both depend on hasRecallPreset.
                    model.onSavePreset((int)a["index"].RawValue);
                    return null;
                });
            }

            if (model.hasSeekDown)
            {
                CreateCommand("seekDown", null, a =>
                {
                    if (model.onSeekDown == null) return DriverEntityCommandResult.Failure;
                    model.onSeekDown();
                    return null;
                });
            }

            if (model.hasSeekUp)
            {
                CreateCommand("seekUp", null, a =>
                {
                    if (model.onSeekUp == null) return DriverEntityCommandResult.Failure;
                    model.onSeekUp();
                    return null;
                });
            }

            if (model.hasSetFrequency)
            {
                CreateCommand("setFrequency", null, a =>
                {
                    if (model.onSetFrequency == null) return DriverEntityCommandResult.Failure;
                    // The frequency arrives as a string and is handed on as one, with no parsing
                    // or range check here.
                    model.onSetFrequency((string)a["frequency"].RawValue);
                    return null;
                });
            }

            if (model.hasSetFrequencyBand)
            {
                CreateCommand("setFrequencyBand", null, a =>
                {
                    if (model.onSetFrequencyBand == null) return DriverEntityCommandResult.Failure;
                    // The band argument is cast to string and passed as is.
                    model.onSetFrequencyBand((string)a["band"].RawValue);
                    return null;
                });
            }

            if (model.hasToggleSeekDown)
            {
                CreateCommand("toggleSeekDown", null, a =>
                {
                    // Like the other argument-free commands, this handler ignores a and fails only
                    // when its callback is missing.
                    if (model.onToggleSeekDown == null) return DriverEntityCommandResult.Failure;
                    model.onToggleSeekDown();
                    return null;
                });
            }

            if (model.hasToggleSeekUp)
            {
                CreateCommand("toggleSeekUp", null, a =>
                {
                    if (model.onToggleSeekUp == null) return DriverEntityCommandResult.Failure;
                    model.onToggleSeekUp();
                    return null;
                });
            }
        }

        /// <summary>
        /// Copies the model's current values under the same flags and names that
        /// HandleRequestCapability used, so numberedPresets is again tied to hasRecallPreset. Only
        /// flags that are true at this call produce a setValue.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECRadioTuner model)
        {
            onConsole?.Invoke("Setting user settings for " + Name + "");
            if (model.hasBand)
            {
                setValue("band", model.band);
            }

            if (model.hasFrequency)
            {
                setValue("frequency", model.frequency);
            }

            if (model.hasRecallPreset)
            {
                setValue("numberedPresets", model.numberedPresets);
            }

            if (model.hasSupportedBands)
            {
                setValue("supportedBands", model.supportedBands);
            }
        }

        /// <summary>
        /// Video content follows the same scheme: three attributes and seven commands, each gated
        /// by its own flag.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECVideoContent model)
        {
            onConsole?.Invoke("Configuring Capabilities and Commands for " + Name + "");
            if (model.hasIsFreezeFrameActive)
            {
                CreateAttribute<bool>("isFreezeFrameActive");
            }

            if (model.hasIsHidden)
            {
                CreateAttribute<bool>("isHidden");
            }

            if (model.hasSnapshotUriList)
            {
                // Each entry is a SOLNOTECVideoContentSnapshotUri pairing an int index with a uri
                // string.
                CreateAttribute<List<SOLNOTECVideoContentSnapshotUri>>("snapshotUriList");
            }

            if (model.hasFreeze)
            {
                CreateCommand("freeze", null, a =>
                {
                    if (model.onFreeze == null) return DriverEntityCommandResult.Failure;
                    model.onFreeze();
                    return null;
                });
            }

            if (model.hasHide)
            {
                CreateCommand("hide", null, a =>
                {
                    if (model.onHide == null) return DriverEntityCommandResult.Failure;
                    model.onHide();
                    return null;
                });
            }

            if (model.hasTakeSnapshot)
            {
                CreateCommand("takeSnapshot", null, a =>
                {
                    // takeSnapshot only runs onTakeSnapshot. snapshotUriList changes here only
                    // when HandleResponseCapability sets it from the model.
                    if (model.onTakeSnapshot == null) return DriverEntityCommandResult.Failure;
                    model.onTakeSnapshot();
                    return null;
                });
            }

            if (model.hasToggleFreeze)
            {
                CreateCommand("toggleFreeze", null, a =>
                {
                    if (model.onToggleFreeze == null) return DriverEntityCommandResult.Failure;
                    model.onToggleFreeze();
                    return null;
                });
            }

            if (model.hasToggleHide)
            {
                CreateCommand("toggleHide", null, a =>
                {
                    if (model.onToggleHide == null) return DriverEntityCommandResult.Failure;
                    model.onToggleHide();
                    return null;
                });
            }

            if (model.hasUnfreeze)
            {
                CreateCommand("unfreeze", null, a =>
                {
                    if (model.onUnfreeze == null) return DriverEntityCommandResult.Failure;
                    model.onUnfreeze();
                    return null;
                });
            }

            if (model.hasUnhide)
            {
                CreateCommand("unhide", null, a =>
                {
                    if (model.onUnhide == null) return DriverEntityCommandResult.Failure;
                    model.onUnhide();
                    return null;
                });
            }
        }

        /// <summary>
        /// Sets isFreezeFrameActive, isHidden and snapshotUriList from the model. The freeze and
        /// hide commands above do not set these values themselves.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECVideoContent model)
        {
            onConsole?.Invoke("Setting user settings for " + Name + "");
            if (model.hasIsFreezeFrameActive)
            {
                setValue("isFreezeFrameActive", model.isFreezeFrameActive);
            }

            if (model.hasIsHidden)
            {
                setValue("isHidden", model.isHidden);
            }

            if (model.hasSnapshotUriList)
            {
                setValue("snapshotUriList", model.snapshotUriList);
            }
        }

        /// <summary>
        /// Voice control gets two attributes and four commands. beginSession is the only one that
        /// reads two arguments, and sendAudio reads one.
        /// </summary>
        private void HandleRequestCapability(SOLNOTECVoiceControl model)
        {
            onConsole?.Invoke("Configuring Capabilities and Commands for " + Name + "");
            if (model.hasIsReadyToBeginSession)
            {
                CreateAttribute<bool>("isReadyToBeginSession");
            }

            if (model.hasSupportedFormats)
            {
                // Each entry is a SOLNOTECVoiceControlFormat carrying codec, bit depth and sample
                // rate as strings, plus an isTail flag.
                CreateAttribute<List<SOLNOTECVoiceControlFormat>>("supportedFormats");
            }

            if (model.hasBeginSession)
            {
                CreateCommand("beginSession", null, a =>
                {
                    if (model.onBeginSession == null) return DriverEntityCommandResult.Failure;
                    // port is cast to int and ipAddress to string, and they reach onBeginSession
                    // in that order: port first, then the address.
                    model.onBeginSession((int)a["port"].RawValue, (string)a["ipAddress"].RawValue);
                    return null;
                });
            }

            if (model.hasCancelSession)
            {
                CreateCommand("cancelSession", null, a =>
                {
                    if (model.onCancelSession == null) return DriverEntityCommandResult.Failure;
                    model.onCancelSession();
                    return null;
                });
            }

            if (model.hasEndSession)
            {
                CreateCommand("endSession", null, a =>
                {
                    if (model.onEndSession == null) return DriverEntityCommandResult.Failure;
                    model.onEndSession();
                    return null;
                });
            }

            if (model.hasSendAudio)
            {
                CreateCommand("sendAudio", null, a =>
                {
                    if (model.onSendAudio == null) return DriverEntityCommandResult.Failure;
                    // The audio arrives as a string under the key data and is passed to
                    // onSendAudio unchanged.
                    model.onSendAudio((string)a["data"].RawValue);
                    return null;
                });
            }
        }

        /// <summary>
        /// Writes isReadyToBeginSession and supportedFormats under the same flags that decided
        /// whether they were created.
        /// </summary>
        private void HandleResponseCapability(SOLNOTECVoiceControl model)
        {
            onConsole?.Invoke("Setting user settings for " + Name + "");
            if (model.hasIsReadyToBeginSession)
            {
                setValue("isReadyToBeginSession", model.isReadyToBeginSession);
            }

            if (model.hasSupportedFormats)
            {
                setValue("supportedFormats", model.supportedFormats);
            }
        }

        #endregion-------------------------------------------------
        #region CPLLCSDKCapabilities's HelperFunctions-----------
        /// <summary>
        /// Lets a caller test for a key before childIndexGet, which does no such check.
        /// </summary>
        private bool childIndexHas(string key)
        {
            return childPool.ContainsKey(key);
        }

        /// <summary>
        /// Returns the ControllerId of the child stored under key. The lookup goes straight to
        /// childPool's indexer without checking, so call childIndexHas first.
        /// </summary>
        private string childIndexGet(string key)
        {
            return childPool[key].ControllerId;
        }

        #endregion
    }
}

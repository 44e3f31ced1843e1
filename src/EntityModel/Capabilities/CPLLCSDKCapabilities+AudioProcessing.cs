/*
 * Maps audio-processing entities (compressor, DRC, equalizer, level, level configuration, limiter,
 * low cut and mixer) onto the properties and actions of this capabilities object. For each entity
 * type, a HandleRequestCapability overload reads the entity's has* flags and registers only the
 * matching properties, range or value-list slots, and actions. Each action's delegate passes its
 * argument p on to the entity method of the same name, and an optional builder in the parameter
 * region declares the action's typed inputs. All types except the mixer also have a
 * HandleResponseCapability overload, which pushes the entity's current values into the slots
 * registered earlier. It finds each slot by the same name strings, so both overloads of a type
 * must use identical keys.
 */
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel.AV;
using SOLNOTEC.Core.Driver;

namespace SOLNOTEC.SDK.EntityModel
{
	public partial class CPLLCSDKCapabilities : IDisposable
	{
		/// <summary>
		/// Registers compressor capabilities. Each property and action is added only when its has*
		/// flag is true, so a device that lacks a feature exposes nothing for it. Properties are
		/// registered first and actions after them, which is the same layout the other request
		/// overloads use.
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioCompressor entity)
		{
			// Logs which base entity is being mapped. The null-conditional call skips logging
			// entirely when no onConsole handler is attached. The message joins two strings from
			// SOLNOTECDriverCore.__ around Name.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("3f285b4d ae69-4069-8b20-de78063f8ff2", " is SOLNOTECAudioCompressor.\r\n"));
			if (entity.hasIsEnabled)
			{
				// The six trailing nulls leave every optional AddProperty argument empty, so this
				// boolean carries no range, value list or extra data.
				AddProperty<bool>(SOLNOTECDriverCore.__("23e249f7 c00b-4a9f-9a5d-658c47af2246", "IsEnabled"), null, null, null, null, null, null);
			}
			if (entity.hasThreshold)
			{
				// Unlike IsEnabled, Threshold passes the literal decibels in the fifth argument,
				// which most other properties in this file leave null.
				AddProperty<double>(SOLNOTECDriverCore.__("3bed5a07 757e-4860-9b57-7fda793bb5e3", "Threshold"), null, null, null, SOLNOTECDriverCore.__("6d705f41 4719-47e0-ba51-1ab8c6685c93", "decibels"), null, null);
			}
			if (entity.hasDisable)
			{
				// Parameterless actions pass null instead of a builder. The lambda captures this
				// entity instance, so invoking the action later calls Disable on that same object
				// with the caller's p.
				AddAction(SOLNOTECDriverCore.__("34f3ffa5 e0ad-4e39-85c9-e57ab13a2d1e", "Disable"), null, (p) => entity.Disable(p));
			}
			if (entity.hasEnable)
			{
				AddAction(SOLNOTECDriverCore.__("4f6d6956 7a7c-4c7f-88f9-c1713c204746", "Enable"), null, (p) => entity.Enable(p));
			}
			if (entity.hasSetThreshold)
			{
				// SetThreshold gets AudioCompressorSetThresholdParameters as its builder, which
				// declares a single double named threshold on the action.
				AddAction(SOLNOTECDriverCore.__("3409d0ae 4f67-4d32-aecd-a7b6af0fc07f", "SetThreshold"), AudioCompressorSetThresholdParameters, (p) => entity.SetThreshold(p));
			}
		}
		/// <summary>
		/// Refreshes compressor values. It is gated by the same has* flags as the request overload,
		/// so only properties that were registered receive updates.
		/// </summary>
		private void HandleResponseCapability(SOLNOTECAudioCompressor entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("3a948cc9 d609-4df5-bb09-3ac6d88e426d", " has SOLNOTECAudioCompressor value.\r\n"));
			if (entity.hasIsEnabled)
			{
				// This key pair is identical to the one passed to AddProperty for IsEnabled, so
				// both calls address the same property. If either is changed, the other must
				// change too.
				real_update<bool>(SOLNOTECDriverCore.__("23e249f7 c00b-4a9f-9a5d-658c47af2246", "IsEnabled"), entity.isEnabled);
			}
			if (entity.hasThreshold)
			{
				// The double written here is the live threshold. The unit literal was attached
				// only at registration and is not sent again.
				real_update<double>(SOLNOTECDriverCore.__("3bed5a07 757e-4860-9b57-7fda793bb5e3", "Threshold"), entity.threshold);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioDrc entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("8d7b9049 fe89-4145-bb37-afa9b2955146", " is SOLNOTECAudioDrc.\r\n"));
			// DRC mapping works like the compressor: two gated properties, then up to four gated
			// actions.
			if (entity.hasIsDrcOn)
			{
				AddProperty<bool>(SOLNOTECDriverCore.__("6b24cc6b 2095-4289-b559-0ae5588e621e", "IsDrcOn"), null, null, null, null, null, null);
			}
			if (entity.hasNightMode)
			{
				// NightMode is typed with the SOLNOTECAudioDrcNightMode enum. The SetNightMode
				// builder declares a parameter of the same enum type, so reads and writes share
				// one type.
				AddProperty<SOLNOTECAudioDrcNightMode>(SOLNOTECDriverCore.__("0023d013 36f1-4af1-9a54-d0aa57e206e1", "NightMode"), null, null, null, null, null, null);
			}
			if (entity.hasDrcOff)
			{
				AddAction(SOLNOTECDriverCore.__("64525245 0b24-4a8d-8a0c-728c0781f78b", "DrcOff"), null, (p) => entity.DrcOff(p));
			}
			if (entity.hasDrcOn)
			{
				AddAction(SOLNOTECDriverCore.__("0bde8a7c 1258-4bfc-8dcf-8995698dcb7a", "DrcOn"), null, (p) => entity.DrcOn(p));
			}
			if (entity.hasSetNightMode)
			{
				// The builder AudioDrcSetNightModeParameters adds one parameter named nightMode.
				AddAction(SOLNOTECDriverCore.__("5e401355 edfe-4b98-9805-804d067efb78", "SetNightMode"), AudioDrcSetNightModeParameters, (p) => entity.SetNightMode(p));
			}
			if (entity.hasToggleDrc)
			{
				// ToggleDrc is registered independently of DrcOn and DrcOff, so a device may
				// expose any subset of the three switching actions.
				AddAction(SOLNOTECDriverCore.__("03605f45 8f39-4cdb-b4b8-56e2b4e02e78", "ToggleDrc"), null, (p) => entity.ToggleDrc(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioDrc entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("6f1481f5 d3d0-4452-9e43-470e93922eed", " has SOLNOTECAudioDrc value.\r\n"));
			if (entity.hasIsDrcOn)
			{
				// Updates IsDrcOn only when the entity reports it, matching the condition used
				// during registration.
				real_update<bool>(SOLNOTECDriverCore.__("6b24cc6b 2095-4289-b559-0ae5588e621e", "IsDrcOn"), entity.isDrcOn);
			}
			if (entity.hasNightMode)
			{
				real_update<SOLNOTECAudioDrcNightMode>(SOLNOTECDriverCore.__("0023d013 36f1-4af1-9a54-d0aa57e206e1", "NightMode"), entity.nightMode);
			}
		}
		private void HandleRequestCapability(SOLNOTECAudioEqualizer entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("496c7c9a 04fe-46b0-b38b-6f7d9bbc3f16", " is SOLNOTECAudioEqualizer.\r\n"));
			// The supportedPresets value list is allocated when either flag is set, so it exists
			// even for a device that can only recall presets. It is allocated before Preset, which
			// refers to it by name.
			if (entity.hasPreset || entity.hasRecallPreset)
			{
				allocateProperty(SOLNOTECDriverCore.__("5910926e d79d-4c78-8ee6-e2ca999dacb4", "supportedPresets"), entity.supportedPresets);
			}
			if (entity.hasPreset)
			{
				// The fourth argument binds Preset to the supportedPresets list by the same key
				// string used in allocateProperty.
				AddProperty<string>(SOLNOTECDriverCore.__("8bb8d1a9 0464-4333-bec1-d44d95e5bbc3", "Preset"), null, null, SOLNOTECDriverCore.__("5910926e d79d-4c78-8ee6-e2ca999dacb4", "supportedPresets"), null, null, null);
			}
			if (entity.hasRecallPreset)
			{
				// RecallPreset declares one string parameter named preset. Its builder does not
				// reference supportedPresets itself.
				AddAction(SOLNOTECDriverCore.__("7091aed5 1aeb-4c8f-95ca-fcc19c9b9641", "RecallPreset"), AudioEqualizerRecallPresetParameters, (p) => entity.RecallPreset(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioEqualizer entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("47a76ab5 1bfb-4b64-883c-62ce19ebbc14", " has SOLNOTECAudioEqualizer value.\r\n"));
			if (entity.hasPreset)
			{
				// Writes the current preset string before the list is refreshed below.
				real_update<string>(SOLNOTECDriverCore.__("8bb8d1a9 0464-4333-bec1-d44d95e5bbc3", "Preset"), entity.preset);
			}
			// Refreshes the value list under exactly the allocation condition, so it is never
			// updated unless it was allocated. Example: hasPreset false and hasRecallPreset true
			// skips the Preset update above but still refreshes the list.
			if (entity.hasPreset || entity.hasRecallPreset)
			{
				real_updateAvailableValues(SOLNOTECDriverCore.__("5910926e d79d-4c78-8ee6-e2ca999dacb4", "supportedPresets"), entity.supportedPresets);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioLevel entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("47799c34 0ee9-4440-9d36-5e191ed65ab5", " is SOLNOTECAudioLevel.\r\n"));
			// Each range slot is allocated when either the value or its setter exists, and before
			// any AddProperty that names it. decibelRange goes through allocateProperty and
			// relativeRange through allocateRelativeProperty.
			if (entity.hasDecibels || entity.hasSetDecibels)
			{
				allocateProperty(SOLNOTECDriverCore.__("533f907b 3e7b-4155-9eea-c5d75525ccfb", "decibelRange"), entity.decibelRange);
			}
			if (entity.hasRelative || entity.hasSetRelative)
			{
				allocateRelativeProperty(SOLNOTECDriverCore.__("2393e6b1 120e-4809-b209-4b16e28a9390", "relativeRange"), entity.relativeRange);
			}
			if (entity.hasDecibels)
			{
				// Decibels names decibelRange in the second argument. Relative, by contrast, puts
				// its range name in the third argument, so the two kinds of range go to different
				// parameters.
				AddProperty<double>(SOLNOTECDriverCore.__("73bf1d74 0845-4239-a525-825838a4aadc", "Decibels"), SOLNOTECDriverCore.__("533f907b 3e7b-4155-9eea-c5d75525ccfb", "decibelRange"), null, null, null, null, null);
			}
			if (entity.hasIsMuted)
			{
				AddProperty<bool>(SOLNOTECDriverCore.__("1753e2fd f404-4a14-990f-0b8e2d2688ab", "IsMuted"), null, null, null, null, null, null);
			}
			if (entity.hasMinIsNegativeInfinity)
			{
				// MinIsNegativeInfinity is exposed as a separate boolean next to Decibels and is
				// only added when the entity flags it.
				AddProperty<bool>(SOLNOTECDriverCore.__("02b1aa82 788f-452b-bccd-ed9d7dfd497b", "MinIsNegativeInfinity"), null, null, null, null, null, null);
			}
			if (entity.hasMode)
			{
				// Mode uses the SOLNOTECAudioLevelMode enum type, which is the same type SetMode's
				// builder declares for its mode parameter.
				AddProperty<SOLNOTECAudioLevelMode>(SOLNOTECDriverCore.__("10896ae4 a177-4b56-87f4-7c7f20f60350", "Mode"), null, null, null, null, null, null);
			}
			if (entity.hasRelative)
			{
				// Relative passes relativeRange in the third argument. It also passes a fixed 0 to
				// 1 range from CreateRange(0d, 1d) as the last argument, independent of what the
				// device reports.
				AddProperty<double>(SOLNOTECDriverCore.__("35dad252 c4d3-4003-85ed-3c77a7dba730", "Relative"), null, SOLNOTECDriverCore.__("2393e6b1 120e-4809-b209-4b16e28a9390", "relativeRange"), null, null, null, CreateRange(0d, 1d));
			}
			if (entity.hasLower)
			{
				// Lower and Raise take a SOLNOTECCommandFunction parameter named function, while
				// Mute, SetToDefault, ToggleMute and Unmute take no parameters and pass null.
				AddAction(SOLNOTECDriverCore.__("206dbc99 4306-42de-bd96-71ed92d93cc7", "Lower"), AudioLevelLowerParameters, (p) => entity.Lower(p));
			}
			if (entity.hasMute)
			{
				AddAction(SOLNOTECDriverCore.__("4bcc5ef2 00f8-4c05-bfa1-a547d91191f8", "Mute"), null, (p) => entity.Mute(p));
			}
			if (entity.hasRaise)
			{
				AddAction(SOLNOTECDriverCore.__("2a89a772 f332-4142-9856-ff73c3de30cc", "Raise"), AudioLevelRaiseParameters, (p) => entity.Raise(p));
			}
			if (entity.hasSetDecibels)
			{
				// SetDecibels declares a double named decibels, and SetRelative below declares a
				// double named relative.
				AddAction(SOLNOTECDriverCore.__("3dcc658c 288f-44b2-8ddd-9d205be95e1f", "SetDecibels"), AudioLevelSetDecibelsParameters, (p) => entity.SetDecibels(p));
			}
			if (entity.hasSetMode)
			{
				AddAction(SOLNOTECDriverCore.__("35712eb7 0076-4158-b30b-cdfd547f22f0", "SetMode"), AudioLevelSetModeParameters, (p) => entity.SetMode(p));
			}
			if (entity.hasSetRelative)
			{
				AddAction(SOLNOTECDriverCore.__("44ea4fbc d2c7-4a72-98fd-1fbf428ea7f5", "SetRelative"), AudioLevelSetRelativeParameters, (p) => entity.SetRelative(p));
			}
			if (entity.hasSetToDefault)
			{
				AddAction(SOLNOTECDriverCore.__("398dd0d2 eae7-428b-a73a-1f6f79c02894", "SetToDefault"), null, (p) => entity.SetToDefault(p));
			}
			if (entity.hasToggleMute)
			{
				AddAction(SOLNOTECDriverCore.__("0d103041 af56-4099-92ac-817ada8c19e5", "ToggleMute"), null, (p) => entity.ToggleMute(p));
			}
			if (entity.hasUnmute)
			{
				AddAction(SOLNOTECDriverCore.__("38b91d15 109a-44f2-89be-e0de1cbaec0a", "Unmute"), null, (p) => entity.Unmute(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioLevel entity)
		{
			// Refreshes level values under the same flags as registration.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("2c7435af b5d5-46b3-9292-d6fc99041adf", " has SOLNOTECAudioLevel value.\r\n"));
			if (entity.hasDecibels || entity.hasSetDecibels)
			{
				// The decibelRange refresh uses the allocation condition, so it runs even if only
				// SetDecibels exists. Example: hasDecibels false and hasSetDecibels true updates
				// the range but skips the Decibels value.
				real_updateRange(SOLNOTECDriverCore.__("533f907b 3e7b-4155-9eea-c5d75525ccfb", "decibelRange"), entity.decibelRange);
			}
			if (entity.hasDecibels)
			{
				real_update<double>(SOLNOTECDriverCore.__("73bf1d74 0845-4239-a525-825838a4aadc", "Decibels"), entity.decibels);
			}
			if (entity.hasIsMuted)
			{
				real_update<bool>(SOLNOTECDriverCore.__("1753e2fd f404-4a14-990f-0b8e2d2688ab", "IsMuted"), entity.isMuted);
			}
			if (entity.hasMinIsNegativeInfinity)
			{
				// Updates MinIsNegativeInfinity only when flagged, matching registration.
				real_update<bool>(SOLNOTECDriverCore.__("02b1aa82 788f-452b-bccd-ed9d7dfd497b", "MinIsNegativeInfinity"), entity.minIsNegativeInfinity);
			}
			if (entity.hasMode)
			{
				real_update<SOLNOTECAudioLevelMode>(SOLNOTECDriverCore.__("10896ae4 a177-4b56-87f4-7c7f20f60350", "Mode"), entity.mode);
			}
			if (entity.hasRelative)
			{
				real_update<double>(SOLNOTECDriverCore.__("35dad252 c4d3-4003-85ed-3c77a7dba730", "Relative"), entity.relative);
			}
			if (entity.hasRelative || entity.hasSetRelative)
			{
				// The relative range refresh runs after the Relative value update and uses
				// real_updateRelativeRange, matching the allocateRelativeProperty call used for
				// this slot.
				real_updateRelativeRange(SOLNOTECDriverCore.__("2393e6b1 120e-4809-b209-4b16e28a9390", "relativeRange"), entity.relativeRange);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioLevelConfiguration entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("42d14b1b 446f-45fd-bb2c-b6a18f47dfe6", " is SOLNOTECAudioLevelConfiguration.\r\n"));
			// Allocates six range slots in three value/decibel pairs for maximum, minimum and
			// startup. Each slot is gated by its value flag or its setter flag and is allocated
			// before the properties that name it.
			if (entity.hasMaximumDecibels || entity.hasSetMaximumDecibels)
			{
				allocateProperty(SOLNOTECDriverCore.__("347ee11b aaf3-449d-a36a-93107e61c900", "maximumDecibelRange"), entity.maximumDecibelRange);
			}
			if (entity.hasMaximum || entity.hasSetMaximum)
			{
				allocateProperty(SOLNOTECDriverCore.__("57745f34 b8d5-4d1c-b50a-46678014fbca", "maximumRange"), entity.maximumRange);
			}
			if (entity.hasMinimumDecibels || entity.hasSetMinimumDecibels)
			{
				allocateProperty(SOLNOTECDriverCore.__("2dde4a54 f686-495c-8aa3-9f66f594b8ff", "minimumDecibelRange"), entity.minimumDecibelRange);
			}
			if (entity.hasMinimum || entity.hasSetMinimum)
			{
				allocateProperty(SOLNOTECDriverCore.__("11af6d39 b66c-46cd-9c8b-a23e174af16e", "minimumRange"), entity.minimumRange);
			}
			if (entity.hasStartupDecibels || entity.hasSetStartupDecibels)
			{
				allocateProperty(SOLNOTECDriverCore.__("1f518474 416b-4438-934a-dc8a3d455413", "startupDecibelRange"), entity.startupDecibelRange);
			}
			if (entity.hasStartup || entity.hasSetStartup)
			{
				allocateProperty(SOLNOTECDriverCore.__("3af2d18a dd37-4992-9a5a-96f17b21cb1d", "startupRange"), entity.startupRange);
			}
			if (entity.hasMaximum)
			{
				// Maximum, Minimum and Startup name their range in the second argument and add a
				// fixed CreateRange(0d, 1d) last. The decibel variants name their own decibel
				// range and pass no fixed range.
				AddProperty<double>(SOLNOTECDriverCore.__("20398f8d b844-47df-8ebc-3ae4ebd15e1a", "Maximum"), SOLNOTECDriverCore.__("57745f34 b8d5-4d1c-b50a-46678014fbca", "maximumRange"), null, null, null, null, CreateRange(0d, 1d));
			}
			if (entity.hasMaximumDecibels)
			{
				AddProperty<double>(SOLNOTECDriverCore.__("7ee313d0 0848-4d94-9b86-86a1856c59fc", "MaximumDecibels"), SOLNOTECDriverCore.__("347ee11b aaf3-449d-a36a-93107e61c900", "maximumDecibelRange"), null, null, null, null, null);
			}
			if (entity.hasMinimum)
			{
				AddProperty<double>(SOLNOTECDriverCore.__("783f103b a503-48fe-84dc-9a4d19cf2000", "Minimum"), SOLNOTECDriverCore.__("11af6d39 b66c-46cd-9c8b-a23e174af16e", "minimumRange"), null, null, null, null, CreateRange(0d, 1d));
			}
			if (entity.hasMinimumDecibels)
			{
				AddProperty<double>(SOLNOTECDriverCore.__("12e76ad4 1da5-4a7c-990d-94c53299c299", "MinimumDecibels"), SOLNOTECDriverCore.__("2dde4a54 f686-495c-8aa3-9f66f594b8ff", "minimumDecibelRange"), null, null, null, null, null);
			}
			if (entity.hasStartup)
			{
				AddProperty<double>(SOLNOTECDriverCore.__("3d71e585 11f8-4d88-a0df-1594d00fa48d", "Startup"), SOLNOTECDriverCore.__("3af2d18a dd37-4992-9a5a-96f17b21cb1d", "startupRange"), null, null, null, null, CreateRange(0d, 1d));
			}
			if (entity.hasStartupDecibels)
			{
				AddProperty<double>(SOLNOTECDriverCore.__("0bd2ab52 e2dc-4ac4-bce5-a7bceb17fdda", "StartupDecibels"), SOLNOTECDriverCore.__("1f518474 416b-4438-934a-dc8a3d455413", "startupDecibelRange"), null, null, null, null, null);
			}
			if (entity.hasLowerMaximum)
			{
				// Each Lower/Raise action for maximum, minimum and startup takes one
				// SOLNOTECCommandFunction parameter named function, built by its own method in the
				// parameter region.
				AddAction(SOLNOTECDriverCore.__("64d292a3 42cf-429f-906a-53cfe9df213e", "LowerMaximum"), AudioLevelConfigurationLowerMaximumParameters, (p) => entity.LowerMaximum(p));
			}
			if (entity.hasLowerMinimum)
			{
				AddAction(SOLNOTECDriverCore.__("021c77c8 bf11-48be-953a-d01bd17cfdbc", "LowerMinimum"), AudioLevelConfigurationLowerMinimumParameters, (p) => entity.LowerMinimum(p));
			}
			if (entity.hasLowerStartup)
			{
				AddAction(SOLNOTECDriverCore.__("076b87ef b189-4ac2-9ceb-63039c2b7a2d", "LowerStartup"), AudioLevelConfigurationLowerStartupParameters, (p) => entity.LowerStartup(p));
			}
			if (entity.hasRaiseMaximum)
			{
				AddAction(SOLNOTECDriverCore.__("24985cc5 def0-41bd-a4a4-c7332eaee042", "RaiseMaximum"), AudioLevelConfigurationRaiseMaximumParameters, (p) => entity.RaiseMaximum(p));
			}
			if (entity.hasRaiseMinimum)
			{
				AddAction(SOLNOTECDriverCore.__("1f0b4306 0021-4c69-8bb8-c00474fad3ed", "RaiseMinimum"), AudioLevelConfigurationRaiseMinimumParameters, (p) => entity.RaiseMinimum(p));
			}
			if (entity.hasRaiseStartup)
			{
				AddAction(SOLNOTECDriverCore.__("5704e47d 2dae-4efc-9e58-f49ef36d2bc1", "RaiseStartup"), AudioLevelConfigurationRaiseStartupParameters, (p) => entity.RaiseStartup(p));
			}
			if (entity.hasSetMaximum)
			{
				// Set actions take one double named after the value they set, for example maximum
				// or maximumDecibels.
				AddAction(SOLNOTECDriverCore.__("09296dcc b31d-4ea5-91cf-251710866519", "SetMaximum"), AudioLevelConfigurationSetMaximumParameters, (p) => entity.SetMaximum(p));
			}
			if (entity.hasSetMaximumDecibels)
			{
				AddAction(SOLNOTECDriverCore.__("23eb057b 78cd-4d95-8812-17bd63031fa8", "SetMaximumDecibels"), AudioLevelConfigurationSetMaximumDecibelsParameters, (p) => entity.SetMaximumDecibels(p));
			}
			if (entity.hasSetMaximumToDefault)
			{
				// The ToDefault actions for maximum, minimum and startup pass null because they
				// take no parameters.
				AddAction(SOLNOTECDriverCore.__("1f2147b7 bf37-423f-a132-eeb000519c5c", "SetMaximumToDefault"), null, (p) => entity.SetMaximumToDefault(p));
			}
			if (entity.hasSetMinimum)
			{
				AddAction(SOLNOTECDriverCore.__("231dd69f c53d-4834-a06c-63147861407b", "SetMinimum"), AudioLevelConfigurationSetMinimumParameters, (p) => entity.SetMinimum(p));
			}
			if (entity.hasSetMinimumDecibels)
			{
				AddAction(SOLNOTECDriverCore.__("2a8153b4 a8cd-45a0-9bac-6ed69cd36c8b", "SetMinimumDecibels"), AudioLevelConfigurationSetMinimumDecibelsParameters, (p) => entity.SetMinimumDecibels(p));
			}
			if (entity.hasSetMinimumToDefault)
			{
				AddAction(SOLNOTECDriverCore.__("740d0c8a c342-42ec-9cb0-0d91475bcbf8", "SetMinimumToDefault"), null, (p) => entity.SetMinimumToDefault(p));
			}
			if (entity.hasSetStartup)
			{
				AddAction(SOLNOTECDriverCore.__("331dc037 202f-40cb-ae8d-c43403ef5692", "SetStartup"), AudioLevelConfigurationSetStartupParameters, (p) => entity.SetStartup(p));
			}
			if (entity.hasSetStartupDecibels)
			{
				AddAction(SOLNOTECDriverCore.__("390b15de 0e2f-441a-b64d-655ff72dfb6b", "SetStartupDecibels"), AudioLevelConfigurationSetStartupDecibelsParameters, (p) => entity.SetStartupDecibels(p));
			}
			if (entity.hasSetStartupToDefault)
			{
				AddAction(SOLNOTECDriverCore.__("335de3c7 157d-4eb5-8b54-d72d5cfbffce", "SetStartupToDefault"), null, (p) => entity.SetStartupToDefault(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioLevelConfiguration entity)
		{
			// Refreshes level-configuration values and ranges, each gated as in registration.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("09bc0b3f 5883-404a-a724-344aa6040a22", " has SOLNOTECAudioLevelConfiguration value.\r\n"));
			if (entity.hasMaximum)
			{
				// For each of maximum, minimum and startup, the value is updated before its
				// decibel range, the decibel range before the decibel value, and that before the
				// plain range.
				real_update<double>(SOLNOTECDriverCore.__("20398f8d b844-47df-8ebc-3ae4ebd15e1a", "Maximum"), entity.maximum);
			}
			if (entity.hasMaximumDecibels || entity.hasSetMaximumDecibels)
			{
				real_updateRange(SOLNOTECDriverCore.__("347ee11b aaf3-449d-a36a-93107e61c900", "maximumDecibelRange"), entity.maximumDecibelRange);
			}
			if (entity.hasMaximumDecibels)
			{
				real_update<double>(SOLNOTECDriverCore.__("7ee313d0 0848-4d94-9b86-86a1856c59fc", "MaximumDecibels"), entity.maximumDecibels);
			}
			if (entity.hasMaximum || entity.hasSetMaximum)
			{
				// maximumRange refreshes when either Maximum or SetMaximum exists, mirroring its
				// allocation.
				real_updateRange(SOLNOTECDriverCore.__("57745f34 b8d5-4d1c-b50a-46678014fbca", "maximumRange"), entity.maximumRange);
			}
			if (entity.hasMinimum)
			{
				real_update<double>(SOLNOTECDriverCore.__("783f103b a503-48fe-84dc-9a4d19cf2000", "Minimum"), entity.minimum);
			}
			if (entity.hasMinimumDecibels || entity.hasSetMinimumDecibels)
			{
				real_updateRange(SOLNOTECDriverCore.__("2dde4a54 f686-495c-8aa3-9f66f594b8ff", "minimumDecibelRange"), entity.minimumDecibelRange);
			}
			if (entity.hasMinimumDecibels)
			{
				real_update<double>(SOLNOTECDriverCore.__("12e76ad4 1da5-4a7c-990d-94c53299c299", "MinimumDecibels"), entity.minimumDecibels);
			}
			if (entity.hasMinimum || entity.hasSetMinimum)
			{
				// minimumRange follows the same rule, with hasMinimum or hasSetMinimum.
				real_updateRange(SOLNOTECDriverCore.__("11af6d39 b66c-46cd-9c8b-a23e174af16e", "minimumRange"), entity.minimumRange);
			}
			if (entity.hasStartup)
			{
				real_update<double>(SOLNOTECDriverCore.__("3d71e585 11f8-4d88-a0df-1594d00fa48d", "Startup"), entity.startup);
			}
			if (entity.hasStartupDecibels || entity.hasSetStartupDecibels)
			{
				real_updateRange(SOLNOTECDriverCore.__("1f518474 416b-4438-934a-dc8a3d455413", "startupDecibelRange"), entity.startupDecibelRange);
			}
			if (entity.hasStartupDecibels)
			{
				real_update<double>(SOLNOTECDriverCore.__("0bd2ab52 e2dc-4ac4-bce5-a7bceb17fdda", "StartupDecibels"), entity.startupDecibels);
			}
			if (entity.hasStartup || entity.hasSetStartup)
			{
				// startupRange is the last slot refreshed and is gated by hasStartup or
				// hasSetStartup.
				real_updateRange(SOLNOTECDriverCore.__("3af2d18a dd37-4992-9a5a-96f17b21cb1d", "startupRange"), entity.startupRange);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioLimiter entity)
		{
			// Limiter mapping: two boolean properties and two parameterless actions.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("6f551b68 8c8a-4c2d-8254-add2a8a12a7d", " is SOLNOTECAudioLimiter.\r\n"));
			if (entity.hasIsEnabled)
			{
				// The IsEnabled literal is the same as the compressor's, but the identifier string
				// passed to SOLNOTECDriverCore.__ differs. The limiter's request and response
				// overloads must share this limiter-specific pair.
				AddProperty<bool>(SOLNOTECDriverCore.__("2fc52750 05fb-4476-9b5d-186d62f7487c", "IsEnabled"), null, null, null, null, null, null);
			}
			if (entity.hasIsLimiting)
			{
				// IsLimiting is a read-only boolean here, since no action in this overload sets
				// it.
				AddProperty<bool>(SOLNOTECDriverCore.__("38f6cdda 3d22-4eea-9944-5145c73fc594", "IsLimiting"), null, null, null, null, null, null);
			}
			if (entity.hasDisable)
			{
				AddAction(SOLNOTECDriverCore.__("08866f5b d2e0-482c-89f0-15bce60d30ee", "Disable"), null, (p) => entity.Disable(p));
			}
			if (entity.hasEnable)
			{
				AddAction(SOLNOTECDriverCore.__("67ae115e 2e94-4e47-9af5-0a8e3b2b5781", "Enable"), null, (p) => entity.Enable(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioLimiter entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("19b2a2b2 d504-47ab-b87d-8faba497a8d2", " has SOLNOTECAudioLimiter value.\r\n"));
			if (entity.hasIsEnabled)
			{
				// This call uses the limiter-specific IsEnabled pair from the request overload,
				// not the compressor's.
				real_update<bool>(SOLNOTECDriverCore.__("2fc52750 05fb-4476-9b5d-186d62f7487c", "IsEnabled"), entity.isEnabled);
			}
			if (entity.hasIsLimiting)
			{
				real_update<bool>(SOLNOTECDriverCore.__("38f6cdda 3d22-4eea-9944-5145c73fc594", "IsLimiting"), entity.isLimiting);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioLowCut entity)
		{
			// Low-cut mapping: one IsOn property and On, Off and Toggle actions, all without
			// parameters.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("1d147ed4 cbec-4076-9d24-8e88dd23dd1a", " is SOLNOTECAudioLowCut.\r\n"));
			if (entity.hasIsOn)
			{
				AddProperty<bool>(SOLNOTECDriverCore.__("538fc1f5 c1f1-4908-8426-2cf3f27db3d4", "IsOn"), null, null, null, null, null, null);
			}
			if (entity.hasOff)
			{
				AddAction(SOLNOTECDriverCore.__("37739e70 367d-4aec-8e8c-d4775812bdd7", "Off"), null, (p) => entity.Off(p));
			}
			if (entity.hasOn)
			{
				AddAction(SOLNOTECDriverCore.__("548f7a31 92c8-43ef-9ec0-12253aaf167e", "On"), null, (p) => entity.On(p));
			}
			if (entity.hasToggle)
			{
				// Toggle is added independently of On and Off, so any combination can be exposed.
				AddAction(SOLNOTECDriverCore.__("1061abee 35c2-44fa-b629-d35d923b251f", "Toggle"), null, (p) => entity.Toggle(p));
			}
		}
		private void HandleResponseCapability(SOLNOTECAudioLowCut entity)
		{
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("595fd910 fd3a-478d-982c-b28aedeb5e2a", " has SOLNOTECAudioLowCut value.\r\n"));
			if (entity.hasIsOn)
			{
				// Only IsOn is refreshed for the low cut, since it is the sole property
				// registered.
				real_update<bool>(SOLNOTECDriverCore.__("538fc1f5 c1f1-4908-8426-2cf3f27db3d4", "IsOn"), entity.isOn);
			}
		}
		/// <summary>
		/// Add entity type to the Capabilities object. 
		/// </summary>
		private void HandleRequestCapability(SOLNOTECAudioMixer entity)
		{
			// Mixer mapping registers properties and actions only. No response overload for the
			// mixer is defined alongside the others.
			onConsole?.Invoke(SOLNOTECDriverCore.__("345c7848 e8b8-4aa4-a2e2-d8b04cf7c9a7", "Base entity: ") + Name + SOLNOTECDriverCore.__("45d8d62c 90d6-4bcf-8b75-018c011fa5d4", " is SOLNOTECAudioMixer.\r\n"));
			if (entity.hasSetCrosspointGain)
			{
				// gainRange is allocated only when SetCrosspointGain exists, because no property
				// in this overload names it.
				allocateProperty(SOLNOTECDriverCore.__("3923afc8 5df1-4c3b-9f13-a73d8c6680a3", "gainRange"), entity.gainRange);
			}
			if (entity.hasMinIsNegativeInfinity)
			{
				AddProperty<bool>(SOLNOTECDriverCore.__("0180f15c 28ed-41bc-91aa-8d61ccc478de", "MinIsNegativeInfinity"), null, null, null, null, null, null);
			}
			if (entity.hasNodes)
			{
				// Nodes is a dictionary from string to SOLNOTECAudioMixerNode. The mixer actions
				// below address nodes by string ids (nodeId, inputNodeId and outputNodeId).
				AddProperty<Dictionary<string, SOLNOTECAudioMixerNode>>(SOLNOTECDriverCore.__("7104dcca 9567-4131-826b-e72aec9303f2", "Nodes"), null, null, null, null, null, null);
			}
			if (entity.hasDisableAutoMix)
			{
				// DisableAutoMix and EnableAutoMix each take one nodeId string.
				AddAction(SOLNOTECDriverCore.__("08cba9a5 6513-44bd-8df8-5781dbd2fdc1", "DisableAutoMix"), AudioMixerDisableAutoMixParameters, (p) => entity.DisableAutoMix(p));
			}
			if (entity.hasDisableMixChannel)
			{
				// DisableMixChannel and EnableMixChannel take an input node id and an output node
				// id.
				AddAction(SOLNOTECDriverCore.__("0d9e311b 31b1-458c-8d69-d9eec97a30dc", "DisableMixChannel"), AudioMixerDisableMixChannelParameters, (p) => entity.DisableMixChannel(p));
			}
			if (entity.hasEnableAutoMix)
			{
				AddAction(SOLNOTECDriverCore.__("22990af6 7a76-444b-82bc-bfef4cce1493", "EnableAutoMix"), AudioMixerEnableAutoMixParameters, (p) => entity.EnableAutoMix(p));
			}
			if (entity.hasEnableMixChannel)
			{
				AddAction(SOLNOTECDriverCore.__("4282c071 be13-4ed4-aa20-62710a7ecabd", "EnableMixChannel"), AudioMixerEnableMixChannelParameters, (p) => entity.EnableMixChannel(p));
			}
			if (entity.hasSetCrosspointGain)
			{
				// SetCrosspointGain takes two node ids and a double gain. It is registered under
				// the same flag that allocated gainRange.
				AddAction(SOLNOTECDriverCore.__("6c528b99 9a1d-44fb-862e-17bb064a056f", "SetCrosspointGain"), AudioMixerSetCrosspointGainParameters, (p) => entity.SetCrosspointGain(p));
			}
		}

		#region Parameters of the actions
		/// <summary>
		/// Each builder receives the action being built and declares its parameters in call order
		/// with AddParameter. Parameter names are plain literals, unlike property and action names,
		/// which go through SOLNOTECDriverCore.__.
		/// </summary>
		private void AudioCompressorSetThresholdParameters(SOLNOTECAction action) { action.AddParameter<double>("threshold"); }
		private void AudioDrcSetNightModeParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECAudioDrcNightMode>("nightMode"); }
		private void AudioEqualizerRecallPresetParameters(SOLNOTECAction action) { action.AddParameter<string>("preset"); }
		/// <summary>
		/// Lower and Raise share the same single-parameter shape, as do the six configuration
		/// Lower/Raise builders below.
		/// </summary>
		private void AudioLevelLowerParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelRaiseParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelSetDecibelsParameters(SOLNOTECAction action) { action.AddParameter<double>("decibels"); }
		private void AudioLevelSetModeParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECAudioLevelMode>("mode"); }
		private void AudioLevelSetRelativeParameters(SOLNOTECAction action) { action.AddParameter<double>("relative"); }
		private void AudioLevelConfigurationLowerMaximumParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationLowerMinimumParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationLowerStartupParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationRaiseMaximumParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationRaiseMinimumParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationRaiseStartupParameters(SOLNOTECAction action) { action.AddParameter<SOLNOTECCommandFunction>("function"); }
		private void AudioLevelConfigurationSetMaximumParameters(SOLNOTECAction action) { action.AddParameter<double>("maximum"); }
		private void AudioLevelConfigurationSetMaximumDecibelsParameters(SOLNOTECAction action) { action.AddParameter<double>("maximumDecibels"); }
		private void AudioLevelConfigurationSetMinimumParameters(SOLNOTECAction action) { action.AddParameter<double>("minimum"); }
		private void AudioLevelConfigurationSetMinimumDecibelsParameters(SOLNOTECAction action) { action.AddParameter<double>("minimumDecibels"); }
		private void AudioLevelConfigurationSetStartupParameters(SOLNOTECAction action) { action.AddParameter<double>("startup"); }
		private void AudioLevelConfigurationSetStartupDecibelsParameters(SOLNOTECAction action) { action.AddParameter<double>("startupDecibels"); }
		/// <summary>
		/// The mixer builders use string node ids that refer to entries in the Nodes dictionary's
		/// key space.
		/// </summary>
		private void AudioMixerDisableAutoMixParameters(SOLNOTECAction action) { action.AddParameter<string>("nodeId"); }
		/// <summary>
		/// Declares inputNodeId first and then outputNodeId, so the parameter order on the action
		/// follows this call order.
		/// </summary>
		private void AudioMixerDisableMixChannelParameters(SOLNOTECAction action) { action.AddParameter<string>("inputNodeId"); action.AddParameter<string>("outputNodeId"); }
		private void AudioMixerEnableAutoMixParameters(SOLNOTECAction action) { action.AddParameter<string>("nodeId"); }
		private void AudioMixerEnableMixChannelParameters(SOLNOTECAction action) { action.AddParameter<string>("inputNodeId"); action.AddParameter<string>("outputNodeId"); }
		/// <summary>
		/// Adds three parameters in order (inputNodeId, outputNodeId, gain), with gain typed as
		/// double.
		/// </summary>
		private void AudioMixerSetCrosspointGainParameters(SOLNOTECAction action) { action.AddParameter<string>("inputNodeId"); action.AddParameter<string>("outputNodeId"); action.AddParameter<double>("gain"); }
		#endregion
	}
}

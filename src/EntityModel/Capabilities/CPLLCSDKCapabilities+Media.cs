/*
 * Maps media capabilities (bridging, channel, menu buttons, playback) onto the entity model
 * through pairs of overloads. Each HandleRequestCapability overload checks the capability's has*
 * flags and declares the matching properties, supported-value lists and callable methods. Each
 * HandleResponseCapability overload checks the same flags and writes current values into those
 * properties by the same string names, so a name changed on one side must be changed on the other.
 * Every registered method pairs __setMethodValue, which only logs, with an invoker lambda that
 * reads named parameters, casts them and forwards the call to the capability.
 */
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK;

using SOLNOTEC.BaseClass.EntityModel.AV;

namespace SOLNOTEC.SDK.EntityModel
{
 public partial class CPLLCSDKCapabilities : IDisposable
{

	/// <summary>
	/// Declares bridging members for whichever flags are set; a flag that is false leaves its
	/// member unregistered, and the response overload then skips its value too. Parameter casts run
	/// only when a method is invoked, not here. An unboxing cast such as (long) throws
	/// InvalidCastException if the value arrives boxed as another type, for example an int 5, and
	/// (string) throws if the value is not a string.
	/// </summary>
	void HandleRequestCapability(SOLNOTECMediaBridging __capability)  
	{ 
		// Logs through onConsole only when a listener is attached; the null-conditional call makes
		// a missing handler a no-op.
		onConsole?.Invoke("__mediaBridging " + Name + " called");

		if (__capability.hasBridgeableOutputSets)
		{
			__addProperty<List<SOLNOTECMediaBridgingBridgeableOutputSet>>("bridgeableOutputSets");
		}

		if (__capability.hasBridges)
		{
			// Bridges are declared as a dictionary keyed by string, unlike the list-typed
			// properties around it.
			__addProperty<Dictionary<string, SOLNOTECMediaBridgingBridge>>("bridges");
		}

		if (__capability.hasCompatibilityIds)
		{
			__addProperty<List<string>>("compatibilityIds");
		}

		if (__capability.hasMaximumNumberOfBridges)
		{
			__addProperty<long>("maximumNumberOfBridges");
		}

		if (__capability.hasAddToBridge)
		{
			// The invoker captures this __capability instance, so later calls reach the object
			// passed in here. It reads the bridgeId, clientId and outputSetId entries in that
			// order to build the call.
			__addMethod("addToBridge", (action) => __setMethodValue(action), (parameters) => __capability.addToBridge((string)parameters["bridgeId"].Value,
(string)parameters["clientId"].Value,(string)parameters["outputSetId"].Value));
		}

		if (__capability.hasCanBridge)
		{
			// Takes a list of compatibility ids and a required participant count; the count must
			// arrive boxed as a long for the cast to succeed.
			__addMethod("canBridge", (action) => __setMethodValue(action), (parameters) => __capability.canBridge((List<string>)parameters["compatibilityIds"].Value,
(long)parameters["numberOfParticipantsRequired"].Value));
		}

		if (__capability.hasCreateBridge)
		{
			__addMethod("createBridge", (action) => __setMethodValue(action), (parameters) => __capability.createBridge((List<string>)parameters["compatibilityIds"].Value));
		}

		if (__capability.hasDeleteBridge)
		{
			__addMethod("deleteBridge", (action) => __setMethodValue(action), (parameters) => __capability.deleteBridge((string)parameters["bridgeId"].Value));
		}

		if (__capability.hasRemoveFromBridge)
		{
			__addMethod("removeFromBridge", (action) => __setMethodValue(action), (parameters) => __capability.removeFromBridge((string)parameters["bridgeId"].Value,
(string)parameters["clientId"].Value));
		}
	}

	/// <summary>
	/// Pushes bridging values only for properties the request overload declared under the same
	/// flags; the methods registered there carry no value, so nothing is written for them.
	/// </summary>
	void HandleResponseCapability(SOLNOTECMediaBridging __capability)  
	{
		onConsole?.Invoke("__mediaBridgingPropertyValue " + Name + " called");

		if (__capability.hasBridgeableOutputSets)
		{
			__setPropertyValue("bridgeableOutputSets", __capability.bridgeableOutputSets);
		}

		if (__capability.hasBridges)
		{
			__setPropertyValue("bridges", __capability.bridges);
		}

		if (__capability.hasCompatibilityIds)
		{
			__setPropertyValue("compatibilityIds", __capability.compatibilityIds);
		}

		if (__capability.hasMaximumNumberOfBridges)
		{
			__setPropertyValue("maximumNumberOfBridges", __capability.maximumNumberOfBridges);
		}
	}



	/// <summary>
	/// Channel support: two string properties plus stepping and direct-set methods.
	/// </summary>
	void HandleRequestCapability(SOLNOTECMediaChannel __capability)  
	{
		onConsole?.Invoke("__mediaChannel " + Name + " called");

		if (__capability.hasCurrent)
		{
			__addProperty<string>("current");
		}

		if (__capability.hasName)
		{
			__addProperty<string>("name");
		}

		if (__capability.hasDown)
		{
			// Parameterless methods discard the parameter argument and call the capability
			// directly.
			__addMethod("down", (action) => __setMethodValue(action), _ => __capability.down());
		}

		if (__capability.hasLast)
		{
			__addMethod("last", (action) => __setMethodValue(action), _ => __capability.last());
		}

		if (__capability.hasSet)
		{
			// Set needs all three entries, channel, channelNumber as a long, and channelSource,
			// even if a caller means to use only one of them.
			__addMethod("set", (action) => __setMethodValue(action), (parameters) => __capability.set((string)parameters["channel"].Value,
(long)parameters["channelNumber"].Value,(string)parameters["channelSource"].Value));
		}

		if (__capability.hasUp)
		{
			__addMethod("up", (action) => __setMethodValue(action), _ => __capability.up());
		}
	}

	/// <summary>
	/// Writes the current and name values for the channel properties declared under the same flags.
	/// </summary>
	void HandleResponseCapability(SOLNOTECMediaChannel __capability)  
	{
		onConsole?.Invoke("__mediaChannelPropertyValue " + Name + " called");

		if (__capability.hasCurrent)
		{
			__setPropertyValue("current", __capability.current);
		}

		if (__capability.hasName)
		{
			__setPropertyValue("name", __capability.name);
		}
	}



	/// <summary>
	/// Menu buttons expose methods only, one per flag, and declare no properties.
	/// </summary>
	void HandleRequestCapability(SOLNOTECMediaMenuButton __capability)  
	{
		onConsole?.Invoke("__mediaMenuButton " + Name + " called");


		if (__capability.hasAudio)
		{
			__addMethod("audio", (action) => __setMethodValue(action), _ => __capability.audio());
		}

		if (__capability.hasColorButtonBlue)
		{
			__addMethod("colorButtonBlue", (action) => __setMethodValue(action), _ => __capability.colorButtonBlue());
		}

		if (__capability.hasColorButtonGreen)
		{
			__addMethod("colorButtonGreen", (action) => __setMethodValue(action), _ => __capability.colorButtonGreen());
		}

		if (__capability.hasColorButtonRed)
		{
			__addMethod("colorButtonRed", (action) => __setMethodValue(action), _ => __capability.colorButtonRed());
		}

		if (__capability.hasColorButtonYellow)
		{
			__addMethod("colorButtonYellow", (action) => __setMethodValue(action), _ => __capability.colorButtonYellow());
		}

		if (__capability.hasGuide)
		{
			__addMethod("guide", (action) => __setMethodValue(action), _ => __capability.guide());
		}

		if (__capability.hasLetterButtonA)
		{
			__addMethod("letterButtonA", (action) => __setMethodValue(action), _ => __capability.letterButtonA());
		}

		if (__capability.hasLetterButtonB)
		{
			__addMethod("letterButtonB", (action) => __setMethodValue(action), _ => __capability.letterButtonB());
		}

		if (__capability.hasLetterButtonC)
		{
			__addMethod("letterButtonC", (action) => __setMethodValue(action), _ => __capability.letterButtonC());
		}

		if (__capability.hasLetterButtonD)
		{
			__addMethod("letterButtonD", (action) => __setMethodValue(action), _ => __capability.letterButtonD());
		}

		if (__capability.hasOnDemand)
		{
			__addMethod("onDemand", (action) => __setMethodValue(action), _ => __capability.onDemand());
		}

		if (__capability.hasSubtitle)
		{
			__addMethod("subtitle", (action) => __setMethodValue(action), _ => __capability.subtitle());
		}

		if (__capability.hasVideo)
		{
			__addMethod("video", (action) => __setMethodValue(action), _ => __capability.video());
		}
	}

	/// <summary>
	/// Has nothing to write, because the request overload declares no properties for menu buttons;
	/// it only logs.
	/// </summary>
	void HandleResponseCapability(SOLNOTECMediaMenuButton __capability)  
	{
		onConsole?.Invoke("__mediaMenuButtonPropertyValue " + Name + " called");

	}



	/// <summary>
	/// Playback declares structured properties, one string property tied to a supported-values
	/// list, and many parameterless transport methods.
	/// </summary>
	void HandleRequestCapability(SOLNOTECMediaPlayback __capability)  
	{
		onConsole?.Invoke("__mediaPlayback " + Name + " called");

		// The supported shuffle modes are registered if either the shuffleMode property or the
		// setShuffleMode method exists. This happens ahead of the shuffleMode property, which
		// refers to the list by its name.
		if (__capability.hasShuffleMode || __capability.hasSetShuffleMode)
		{
			__addSupportedValues("supportedShuffleModes", __capability.supportedShuffleModes);
		}

		if (__capability.hasChapterPosition)
		{
			__addProperty<SOLNOTECMediaPlaybackPlaybackPosition>("chapterPosition");
		}

		if (__capability.hasContentInfo)
		{
			__addProperty<SOLNOTECMediaPlaybackContentInfo>("contentInfo");
		}

		if (__capability.hasPosition)
		{
			__addProperty<SOLNOTECMediaPlaybackPlaybackPosition>("position");
		}

		if (__capability.hasRepeatMode)
		{
			__addProperty<SOLNOTECMediaPlaybackRepeatMode>("repeatMode");
		}

		if (__capability.hasShuffleMode)
		{
			// The name supportedShuffleModes is passed as the last argument, linking this string
			// property to the list registered above.
			__addProperty<string>("shuffleMode", null, null, "supportedShuffleModes");
		}

		if (__capability.hasStatus)
		{
			__addProperty<SOLNOTECMediaPlaybackPlaybackStatus>("status");
		}

		if (__capability.hasEject)
		{
			__addMethod("eject", (action) => __setMethodValue(action), _ => __capability.eject());
		}

		if (__capability.hasFavorite)
		{
			__addMethod("favorite", (action) => __setMethodValue(action), _ => __capability.favorite());
		}

		if (__capability.hasFirst)
		{
			__addMethod("first", (action) => __setMethodValue(action), _ => __capability.first());
		}

		if (__capability.hasForwardScan)
		{
			__addMethod("forwardScan", (action) => __setMethodValue(action), _ => __capability.forwardScan());
		}

		if (__capability.hasForwardSkip)
		{
			__addMethod("forwardSkip", (action) => __setMethodValue(action), _ => __capability.forwardSkip());
		}

		if (__capability.hasLast)
		{
			// The name last is also used by the channel overload; each registration belongs to
			// whatever entity this instance is building, so the two are kept apart only by which
			// capability is handled.
			__addMethod("last", (action) => __setMethodValue(action), _ => __capability.last());
		}

		if (__capability.hasLive)
		{
			__addMethod("live", (action) => __setMethodValue(action), _ => __capability.live());
		}

		if (__capability.hasNext)
		{
			__addMethod("next", (action) => __setMethodValue(action), _ => __capability.next());
		}

		if (__capability.hasNextDisc)
		{
			__addMethod("nextDisc", (action) => __setMethodValue(action), _ => __capability.nextDisc());
		}

		if (__capability.hasPause)
		{
			__addMethod("pause", (action) => __setMethodValue(action), _ => __capability.pause());
		}

		if (__capability.hasPlay)
		{
			__addMethod("play", (action) => __setMethodValue(action), _ => __capability.play());
		}

		if (__capability.hasPrevious)
		{
			__addMethod("previous", (action) => __setMethodValue(action), _ => __capability.previous());
		}

		if (__capability.hasPreviousDisc)
		{
			__addMethod("previousDisc", (action) => __setMethodValue(action), _ => __capability.previousDisc());
		}

		if (__capability.hasRecord)
		{
			__addMethod("record", (action) => __setMethodValue(action), _ => __capability.record());
		}

		if (__capability.hasRepeat)
		{
			__addMethod("repeat", (action) => __setMethodValue(action), _ => __capability.repeat());
		}

		if (__capability.hasReplay)
		{
			__addMethod("replay", (action) => __setMethodValue(action), _ => __capability.replay());
		}

		if (__capability.hasReverseScan)
		{
			__addMethod("reverseScan", (action) => __setMethodValue(action), _ => __capability.reverseScan());
		}

		if (__capability.hasReverseSkip)
		{
			__addMethod("reverseSkip", (action) => __setMethodValue(action), _ => __capability.reverseSkip());
		}

		if (__capability.hasSelectItem)
		{
			// The index must arrive boxed as a long.
			__addMethod("selectItem", (action) => __setMethodValue(action), (parameters) => __capability.selectItem((long)parameters["index"].Value));
		}

		if (__capability.hasSetRepeatMode)
		{
			// The repeat mode entry is cast straight to SOLNOTECMediaPlaybackRepeatMode, and a
			// source string is read alongside it.
			__addMethod("setRepeatMode", (action) => __setMethodValue(action), (parameters) => __capability.setRepeatMode((SOLNOTECMediaPlaybackRepeatMode)parameters["repeatMode"].Value,
(string)parameters["source"].Value));
		}

		if (__capability.hasSetShuffleMode)
		{
			__addMethod("setShuffleMode", (action) => __setMethodValue(action), (parameters) => __capability.setShuffleMode((string)parameters["shuffleMode"].Value,
(string)parameters["source"].Value));
		}

		if (__capability.hasShuffle)
		{
			__addMethod("shuffle", (action) => __setMethodValue(action), _ => __capability.shuffle());
		}

		if (__capability.hasSpeedSlow)
		{
			__addMethod("speedSlow", (action) => __setMethodValue(action), _ => __capability.speedSlow());
		}

		if (__capability.hasStop)
		{
			__addMethod("stop", (action) => __setMethodValue(action), _ => __capability.stop());
		}

		if (__capability.hasTogglePlayPause)
		{
			__addMethod("togglePlayPause", (action) => __setMethodValue(action), _ => __capability.togglePlayPause());
		}

		if (__capability.hasUserFeedbackNegative)
		{
			__addMethod("userFeedbackNegative", (action) => __setMethodValue(action), _ => __capability.userFeedbackNegative());
		}

		if (__capability.hasUserFeedbackPositive)
		{
			__addMethod("userFeedbackPositive", (action) => __setMethodValue(action), _ => __capability.userFeedbackPositive());
		}
	}

	/// <summary>
	/// Writes each playback property under the same flag that declared it, then refreshes the
	/// supported list.
	/// </summary>
	void HandleResponseCapability(SOLNOTECMediaPlayback __capability)  
	{
		onConsole?.Invoke("__mediaPlaybackPropertyValue " + Name + " called");

		if (__capability.hasChapterPosition)
		{
			__setPropertyValue("chapterPosition", __capability.chapterPosition);
		}

		if (__capability.hasContentInfo)
		{
			__setPropertyValue("contentInfo", __capability.contentInfo);
		}

		if (__capability.hasPosition)
		{
			__setPropertyValue("position", __capability.position);
		}

		if (__capability.hasRepeatMode)
		{
			__setPropertyValue("repeatMode", __capability.repeatMode);
		}

		if (__capability.hasShuffleMode)
		{
			__setPropertyValue("shuffleMode", __capability.shuffleMode);
		}

		if (__capability.hasStatus)
		{
			__setPropertyValue("status", __capability.status);
		}

		// Uses the same either-flag condition as the request side, so a device with setShuffleMode
		// but no shuffleMode property still has its supported list updated.
		if (__capability.hasShuffleMode || __capability.hasSetShuffleMode)
		{
			__setSupportedValues("supportedShuffleModes", __capability.supportedShuffleModes);
		}
	}

	/// <summary>
	/// Serves as the action callback for every method registered in this file; it only writes the
	/// entity name and action name to the console.
	/// </summary>
	void __setMethodValue(SOLNOTECAction __action)
	{
		onConsole?.Invoke("__setMethodValue " + Name + "." + __action.Name + " called");
	}
}
}

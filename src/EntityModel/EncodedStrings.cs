/*
 * Maps integer ids to fixed text: log prefixes and suffixes, format patterns, and the property,
 * command, parameter and feature names the capability code looks up. The only way in is Get, which
 * reads a dictionary that is built once, when the class is first used, and never changed
 * afterwards. Several ids map to the same text; for example, 397361929 and 397402146 both give
 * "close", so a text cannot be traced back to a single id. Callers must pass an id listed here,
 * since Get throws for any other.
 */
using System.Collections.Generic;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// The string table: the text of each string id that the code looks up.
  /// </summary>
  internal static class EncodedStrings
  {
    /// <summary>
    /// The collection initializer calls Add for each pair, so a repeated id would throw while the
    /// class initializes, and every later use of EncodedStrings would then fail with
    /// TypeInitializationException. Entries containing {0}, {1} and so on are composite format
    /// patterns: 397390045 has three placeholders, so formatting it with string.Format needs at
    /// least three arguments or throws FormatException. Entries such as "audioTone:controlOn" carry
    /// a feature part before the colon and a member part after it.
    /// </summary>
    private static readonly Dictionary<int, string> table = new Dictionary<int, string>
    {
      // CPLLCSDKDeviceModel
      { 397318780, "CPLLCSDKDeviceModel: " },
      { 397318681, "Device" },
      { 397389041, ": linking" },
      { 397390631, "IsAvailable" },
      { 397389010, "IsOnline" },
      { 397390045, "CPLLCSDKDeviceModel: {0}.{1}.licenseStateChanged: licensed = {2}" },
      { 397400063, ": retrieving attributes" },
      { 397388968, ": disposing" },
      { 397318691, "CPLLCSDKDeviceModel: {0}.{1}.updateDeviceInformation: present = {2}" },
      { 397318852, "CPLLCSDKDeviceModel: {0}.{1}.establishAttributes: isTesting = {2}, model = {3}, id = {4}" },
      { 397388640, "Force establish for polling driver" },
      { 397390672, ": establishing attributes" },
      { 397390788, ": establishing actions" },
      { 397390767, ": establishing events" },
      { 397390426, ": handling initialization" },
      { 397318793, "CPLLCSDKDeviceModel: {0}.{1}.update: licensed = {2}, available = {3}" },
      { 397386750, ": updating" },

      // CPLLCSDKDeviceChild
      { 397319082, "CPLLCSDKDeviceChild: " },
      { 397319095, "CPLLCSDKDeviceChild: {0}: licensed = {1}" },
      { 397383322, ": removing" },

      // CPLLCSDKCapabilities (shade features): log tag and suffixes
      { 397347443, "CPLLCSDKCapabilities: " },
      { 397362364, ": updating shadeLimitAutomaticAdjustment" },
      { 397362024, ": registering shadeLimitJog" },
      { 397361978, ": updating shadeLimitJog" },
      { 397362118, ": registering shadeLimitSettings" },
      { 397361444, ": updating shadeLimitSettings" },
      { 397361607, ": registering shadeTiltLimitJog" },
      { 397361592, ": updating shadeTiltLimitJog" },
      { 397361240, ": registering shadeTiltLimitSettings" },
      { 397377393, ": updating shadeTiltLimitSettings" },
      { 397377300, ": registering shadeTiltPosition" },
      { 397376983, ": updating shadeTiltPosition" },
      { 397377015, ": registering AV capabilities" },
      { 397376923, ": updating AV capabilities" },
      { 397376938, ": registering capabilities" },

      // CPLLCSDKCapabilities (shade features): property names
      { 397362395, "isFindingLimits" },
      { 397362170, "isCloseLimitSet" },
      { 397362069, "isOpenLimitSet" },
      { 397361741, "openDirection" },
      { 397361264, "isUpperLimitSet" },
      { 397348856, "positionRange" },
      { 397348766, "tiltAmountRange" },
      { 397377481, "fullyOpenTiltAmount" },
      { 397377509, "isFullyClosed" },
      { 397377435, "isFullyOpen" },
      { 397377471, "levelTransition" },
      { 397377111, "position" },
      { 397377142, "supportsTiltAtAnyPosition" },
      { 397377080, "tiltAmount" },

      // CPLLCSDKCapabilities (shade features): command names
      { 397361929, "close" },
      { 397361939, "open" },
      { 397361762, "clearCloseLimit" },
      { 397361693, "clearOpenLimit" },
      { 397361717, "closeIgnoringLimit" },
      { 397361889, "openIgnoringLimit" },
      { 397361818, "setCloseLimit" },
      { 397361843, "setOpenDirection" },
      { 397361517, "setOpenLimit" },
      { 397361411, "stopLimit" },
      { 397361656, "tiltDown" },
      { 397361563, "tiltUp" },
      { 397361199, "clearUpperLimit" },
      { 397361370, "setUpperLimit" },
      { 397361399, "startTiltDown" },
      { 397361312, "startTiltUp" },
      { 397377371, "stopTilt" },
      { 397402146, "close" },
      { 397377245, "jogClosed" },
      { 397377279, "jogDown" },
      { 397377183, "jogOpen" },
      { 397377215, "jogUp" },
      { 397402119, "open" },
      { 397376861, "setPosition" },
      { 397376881, "setTiltAmount" },
      { 397402304, "stop" },
      { 397376791, "tiltDown" },
      { 397376822, "tiltUp" },

      // CPLLCSDKCapabilities (shade features): command parameter keys
      { 397361863, "jogRate" },
      { 397361668, "direction" },
      { 397361688, "stopTiltButton" },
      { 397361904, "stopTiltButton" },
      { 397361437, "limitType" },
      { 397361572, "tiltButtonState" },
      { 397361325, "jogType" },
      { 397377134, "positionLockOption" },
      { 397377283, "jogTiltWithClose" },
      { 397377203, "jogTiltState" },
      { 397377269, "jogTiltWithOpen" },
      { 397377190, "jogTiltState" },
      { 397377163, "setPositionOptions" },
      { 397377184, "setTiltOptions" },
      { 397377123, "positionLock" },

      // CPLLCSDKCapabilities (Csf commands): log tag and command format
      { 397347414, "CPLLCSDKCapabilities.Csf: " },
      { 397347764, "{0}{1}: command {2}, licensed = {3}, available = {4}" },

      // CPLLCSDKCapabilities (Csf commands): command, state and extension data names
      { 397347780, "speakerProtection:off" },
      { 397347782, "speakerProtection:on" },
      { 397347870, "softwareUpdate:disableAutoUpdate" },
      { 397347871, "softwareUpdate:enableAutoUpdate" },
      { 397347895, "deviceIdentification:startIdentifying" },
      { 397347896, "deviceIdentification:stopIdentifying" },
      { 397347897, "deviceIdentification:startIdentifying" },
      { 397347898, "deviceIdentification:stopIdentifying" },
      { 397347953, "imageFocus:disableAutoAdjust" },
      { 397347954, "imageFocus:isAutoAdjustEnabled" },
      { 397347955, "imageFocus:enableAutoAdjust" },
      { 397347956, "imageFocus:trigger" },
      { 397347957, "imageFocus:trigger" },
      { 397347959, "audioDrc:toggleDrc" },
      { 397347960, "audioDrc:drcOff" },
      { 397347961, "audioDrc:drcOn" },
      { 397347962, "audioDrc:drcOff" },
      { 397347963, "audioDrc:drcOn" },
      { 397347964, "audioDrc:toggleDrc" },
      { 397347998, "videoContent:freeze" },
      { 397347999, "videoContent:toggleFreeze" },
      { 397348000, "videoContent:unfreeze" },
      { 397348001, "videoContent:hide" },
      { 397348002, "videoContent:toggleHide" },
      { 397348003, "videoContent:unhide" },
      { 397348004, "videoContent:takeSnapshot" },
      { 397348006, "videoContent:freeze" },
      { 397348007, "videoContent:toggleFreeze" },
      { 397348008, "videoContent:hide" },
      { 397348009, "videoContent:toggleHide" },
      { 397348010, "videoContent:unfreeze" },
      { 397348011, "videoContent:unhide" },
      { 397348012, "videoContent:takeSnapshot" },
      { 397348106, "shadeTiltLimitJog:tiltDown" },
      { 397348107, "shadeTiltLimitJog:tiltUp" },
      { 397348108, "shadeTiltLimitJog:tiltDown" },
      { 397348109, "shadeTiltLimitJog:tiltUp" },
      { 397348128, "audioLimiter:disable" },
      { 397348129, "audioLimiter:enable" },
      { 397348151, "cameraTrackingFraming:disable" },
      { 397348152, "cameraTrackingFraming:enable" },
      { 397348200, "pingDeviceMonitoring:clearPingTargets" },
      { 397348201, "pingDeviceMonitoring:disable" },
      { 397348202, "pingDeviceMonitoring:enable" },
      { 397348203, "pingDeviceMonitoring:clearPingTargets" },
      { 397348214, "mediaMenuButton:isActive" },
      { 397348215, "mediaMenuButton:isDisabled" },
      { 397348233, "audioTone:setBassToDefault" },
      { 397348234, "audioTone:setTrebleToDefault" },
      { 397348235, "audioTone:loudnessOff" },
      { 397348236, "audioTone:loudnessOn" },
      { 397348237, "audioTone:controlOff" },
      { 397348238, "audioTone:controlOn" },
      { 397348239, "audioTone:controlOff" },
      { 397348240, "audioTone:controlOn" },
      { 397348241, "audioTone:loudnessOff" },
      { 397348242, "audioTone:loudnessOn" },
      { 397348243, "audioTone:setBassToDefault" },
      { 397348244, "audioTone:setTrebleToDefault" },
      { 397348245, "audioTone:toggleControl" },
      { 397348246, "audioTone:toggleLoudness" },
      { 397348256, "shadeLimitAutomaticAdjustment:trigger" },
      { 397348257, "shadeLimitAutomaticAdjustment:trigger" },
      { 397348272, "cameraBrightness:disableAutoAdjust" },
      { 397348273, "cameraBrightness:enableAutoAdjust" },
      { 397348297, "audioOutputMonitoring:disableLoadMonitoring" },
      { 397348298, "audioOutputMonitoring:enableLoadMonitoring" },
      { 397348315, "imageZoom:level" },
      { 397348334, "voiceControl:sessionInProgress" },
      { 397348335, "voiceControl:cancelSession" },
      { 397348336, "voiceControl:cancelSession" },
      { 397348337, "voiceControl:endSession" },
      { 397348338, "voiceControl:endSession" },
      { 397348348, "deviceAutoPowerOff:idleTimeoutMinutes" },

      // CPLLCSDKCapabilities (lighting and occupancy features): unit of raiseLowerTime and sensorActiveTimeout
      { 397407519, "ms" }
    };

    /// <summary>
    /// Example: Get(397361863) returns "jogRate". The lookup is a single TryGetValue on the
    /// dictionary, so its cost does not grow with the size of the table.
    /// </summary>
    public static string Get(int id)
    {
      string text;
      if (!table.TryGetValue(id, out text))
      {
        // An unknown id throws with the id in the message instead of yielding null, so a wrong id
        // shows up at the first call that uses it rather than as missing text in a log line or an
        // empty command name.
        throw new KeyNotFoundException("No encoded string with id " + id);
      }

      return text;
    }
  }
}

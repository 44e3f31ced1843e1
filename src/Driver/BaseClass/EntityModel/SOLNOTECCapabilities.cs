/*
 * Gathers every feature a device can offer into one object, with one property per feature type,
 * covering device and camera features, pool, security, shade and network features, and the AV
 * audio and media features imported from the AV namespace. No slot has an initializer, so each one
 * starts null until a driver's device assigns it. SOLNOTECBaseDevice creates this object in its
 * constructor but fills none of its slots. Code that reads a slot's members, such as the base
 * device's setters, needs that slot assigned first, or it throws NullReferenceException.
 */
using SOLNOTEC.BaseClass.EntityModel.AV;

namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// The features of a device, one slot per feature; a null slot is a feature the device does not have.
    /// </summary>
    public class SOLNOTECCapabilities
    {
        public SOLNOTECBatteryInformation batteryInformation { get; set; }
        public SOLNOTECCameraBrightness cameraBrightness { get; set; }
        public SOLNOTECCameraExposure cameraExposure { get; set; }
        public SOLNOTECCameraPrivacy cameraPrivacy { get; set; }
        /// <summary>
        /// Its command methods answer Failure when their callback is missing, so a slot that is
        /// assigned without callbacks still answers commands instead of throwing.
        /// </summary>
        public SOLNOTECCameraTrackingFraming cameraTrackingFraming { get; set; }
        public SOLNOTECControlPanel controlPanel { get; set; }
        /// <summary>
        /// SendData follows the same pattern and returns Failure when onSendData is null.
        /// </summary>
        public SOLNOTECCustomCommand customCommand { get; set; }
        /// <summary>
        /// SOLNOTECBaseDevice.Configure writes configuration here and SetDelayTime writes time
        /// here, so both need this slot filled first.
        /// </summary>
        public SOLNOTECDeviceAutoPowerOff deviceAutoPowerOff { get; set; }
        public SOLNOTECDeviceComponentLabel deviceComponentLabel { get; set; }
        public SOLNOTECDeviceConfiguration deviceConfiguration { get; set; }
        public SOLNOTECDeviceIdentification deviceIdentification { get; set; }
        public SOLNOTECDeviceInformation deviceInformation { get; set; }
        /// <summary>
        /// SOLNOTECBaseDevice.SetName writes name here; while this slot is still null, that call
        /// throws NullReferenceException.
        /// </summary>
        public SOLNOTECDeviceName deviceName { get; set; }
        /// <summary>
        /// Both SetReadyTimeAfterPower* methods of SOLNOTECBaseDevice write into this slot; the
        /// example also sets hasOn, hasOff, onOn and onOff here without assigning the slot, so the
        /// receiver device must fill it.
        /// </summary>
        public SOLNOTECDevicePower devicePower { get; set; }
        public SOLNOTECDevicePowerSaving devicePowerSaving { get; set; }
        public SOLNOTECErrorIndicator errorIndicator { get; set; }
        public SOLNOTECImageConfiguration imageConfiguration { get; set; }
        public SOLNOTECImageFocus imageFocus { get; set; }
        public SOLNOTECImageZoom imageZoom { get; set; }
        public SOLNOTECIndicatorLight indicatorLight { get; set; }
        public SOLNOTECLightDimmerConfiguration lightDimmerConfiguration { get; set; }
        public SOLNOTECMediaContentContext mediaContentContext { get; set; }
        public SOLNOTECMediaDevice mediaDevice { get; set; }
        public SOLNOTECMediaSignal mediaSignal { get; set; }
        public SOLNOTECMediaStream mediaStream { get; set; }
        public SOLNOTECMenuButton menuButton { get; set; }
        public SOLNOTECNetworkAdapterInformation networkAdapterInformation { get; set; }
        public SOLNOTECNetworkPort networkPort { get; set; }
        public SOLNOTECNetworkPortContainer networkPortContainer { get; set; }
        public SOLNOTECNumericKeypad numericKeypad { get; set; }
        public SOLNOTECOccupancySensorConfiguration occupancySensorConfiguration { get; set; }
        public SOLNOTECPingDeviceMonitoring pingDeviceMonitoring { get; set; }
        public SOLNOTECPlatformEthernetController platformEthernetController { get; set; }
        public SOLNOTECPlatformPairing platformPairing { get; set; }
        public SOLNOTECPlatformWirelessController platformWirelessController { get; set; }
        public SOLNOTECPool pool { get; set; }
        public SOLNOTECPoolController poolController { get; set; }
        public SOLNOTECPoolPart poolPart { get; set; }
        public SOLNOTECPowerBank powerBank { get; set; }
        public SOLNOTECPowerBankContainer powerBankContainer { get; set; }
        public SOLNOTECPowerFaults powerFaults { get; set; }
        public SOLNOTECPowerOverEthernetPort powerOverEthernetPort { get; set; }
        public SOLNOTECRebootController rebootController { get; set; }
        public SOLNOTECReporting reporting { get; set; }
        public SOLNOTECSceneController sceneController { get; set; }
        public SOLNOTECSchedulingService schedulingService { get; set; }
        public SOLNOTECSecuritySystem securitySystem { get; set; }
        public SOLNOTECSecuritySystemArea securitySystemArea { get; set; }
        public SOLNOTECSecuritySystemAreaContainer securitySystemAreaContainer { get; set; }
        public SOLNOTECSecuritySystemZone securitySystemZone { get; set; }
        public SOLNOTECShadeAdvancedMotorControls shadeAdvancedMotorControls { get; set; }
        public SOLNOTECShadeErrorStatus shadeErrorStatus { get; set; }
        public SOLNOTECShadeLimitAutomaticAdjustment shadeLimitAutomaticAdjustment { get; set; }
        public SOLNOTECShadeLimitJog shadeLimitJog { get; set; }
        public SOLNOTECShadeLimitSettings shadeLimitSettings { get; set; }
        public SOLNOTECShadeTiltLimitJog shadeTiltLimitJog { get; set; }
        public SOLNOTECShadeTiltLimitSettings shadeTiltLimitSettings { get; set; }
        public SOLNOTECShadeTiltPosition shadeTiltPosition { get; set; }
        public SOLNOTECSignalStrength signalStrength { get; set; }
        public SOLNOTECSoftwareUpdate softwareUpdate { get; set; }
        public SOLNOTECSystemDiagnostics systemDiagnostics { get; set; }
        public SOLNOTECWebConfigurable webConfigurable { get; set; }
        public SOLNOTECAudioCompressor audioCompressor { get; set; }
        public SOLNOTECAudioDrc audioDrc { get; set; }
        public SOLNOTECAudioEqualizer audioEqualizer { get; set; }
        /// <summary>
        /// The example reads this slot and fills its decibel range and its mute and volume
        /// callbacks, which works only when the device type has already assigned it.
        /// </summary>
        public SOLNOTECAudioLevel audioLevel { get; set; }
        public SOLNOTECAudioLevelConfiguration audioLevelConfiguration { get; set; }
        public SOLNOTECAudioLimiter audioLimiter { get; set; }
        public SOLNOTECAudioLowCut audioLowCut { get; set; }
        public SOLNOTECAudioMixer audioMixer { get; set; }
        public SOLNOTECAudioOutputMonitoring audioOutputMonitoring { get; set; }
        public SOLNOTECAudioStereoBalance audioStereoBalance { get; set; }
        public SOLNOTECAudioSurround audioSurround { get; set; }
        public SOLNOTECAudioTone audioTone { get; set; }
        public SOLNOTECConsumable consumable { get; set; }
        public SOLNOTECMediaBridging mediaBridging { get; set; }
        public SOLNOTECMediaChannel mediaChannel { get; set; }
        public SOLNOTECMediaMenuButton mediaMenuButton { get; set; }
        public SOLNOTECMediaPlayback mediaPlayback { get; set; }
        public SOLNOTECMicrophonePosition microphonePosition { get; set; }
        public SOLNOTECRadioTuner radioTuner { get; set; }
        public SOLNOTECSpeakerProtection speakerProtection { get; set; }
        public SOLNOTECVideoContent videoContent { get; set; }
        public SOLNOTECVoiceControl voiceControl { get; set; }
        /// <summary>
        /// The example replaces this slot with a new SOLNOTECPowerMeter carrying power 35.5, energy
        /// 1200 and a reset callback.
        /// </summary>
        public SOLNOTECPowerMeter powerMetering { get; set; }
        public SOLNOTECAuxiliaryDevice auxiliaryDevice { get; set; }
        public SOLNOTECBackgroundMusic backgroundMusic { get; set; }
    }
}

/*
 * Holds the settings and state of ping-based device monitoring: targets, delay, interval, retries,
 * timeout, reboot attempts and reboot mode, plus the count of failed pings. Each numeric setting
 * has a SOLNOTECRange. Each setting also has an on* setter delegate and has* flags for both its
 * value and its command. Nothing here calls the delegates or checks values against their ranges.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.SDK;

    public class SOLNOTECPingDeviceMonitoring
    {
        #region Member Properties
        public Action onClearPingTargets { get; set; }
        /// <summary>
        /// Separate from onClearPingTargets, with its own type; nothing in this class links the
        /// two.
        /// </summary>
        public CommandDelegate clearPingTargets { get; set; }
        public Action onDisable { get; set; }
        public Action onEnable { get; set; }
        public Action<long> onSetPingDelay { get; set; }
        public Action<long> onSetPingInterval { get; set; }
        public Action<long> onSetPingRetries { get; set; }
        /// <summary>
        /// Takes a single string while pingTargets is a list; nothing here splits or joins targets
        /// or enforces numberOfTargetsSupported.
        /// </summary>
        public Action<string> onSetPingTargets { get; set; }
        public Action<long> onSetPingTimeout { get; set; }
        public Action<long> onSetRebootAttempts { get; set; }
        public Action<string> onSetRebootMode { get; set; }
        public long failedPingAttempts { get; set; }
        public bool isEnabled { get; set; }
        public long numberOfTargetsSupported { get; set; }
        public long pingDelay { get; set; }
        public long pingInterval { get; set; }
        public long pingRetries { get; set; }
        public List<string> pingTargets { get; set; }
        public long pingTimeout { get; set; }
        public long rebootAttempts { get; set; }
        /// <summary>
        /// Stored as the enum, but onSetRebootMode takes a string; this class does no conversion
        /// between the two.
        /// </summary>
        public SOLNOTECPingDeviceMonitoringPingTargetRebootMode rebootMode { get; set; }
        public SOLNOTECRange pingDelayRange { get; set; }
        public SOLNOTECRange pingIntervalRange { get; set; }
        public SOLNOTECRange pingRetriesRange { get; set; }
        public SOLNOTECRange pingTimeoutRange { get; set; }
        public SOLNOTECRange rebootAttemptsRange { get; set; }
        public bool hasFailedPingAttempts { get; set; }
        public bool hasIsEnabled { get; set; }
        public bool hasNumberOfTargetsSupported { get; set; }
        public bool hasPingDelay { get; set; }
        public bool hasPingInterval { get; set; }
        public bool hasPingRetries { get; set; }
        public bool hasPingTargets { get; set; }
        public bool hasPingTimeout { get; set; }
        public bool hasRebootAttempts { get; set; }
        public bool hasRebootMode { get; set; }
        public bool hasClearPingTargets { get; set; }
        public bool hasDisable { get; set; }
        public bool hasEnable { get; set; }
        public bool hasSetPingDelay { get; set; }
        public bool hasSetPingInterval { get; set; }
        public bool hasSetPingRetries { get; set; }
        public bool hasSetPingTargets { get; set; }
        public bool hasSetPingTimeout { get; set; }
        public bool hasSetRebootAttempts { get; set; }
        public bool hasSetRebootMode { get; set; }
        #endregion
    }

    /// <summary>
    /// When the monitored device is rebooted: as soon as any ping target fails, or only when all of them fail.
    /// </summary>
    public enum SOLNOTECPingDeviceMonitoringPingTargetRebootMode
    {
        /// <summary>
        /// anyTargetFails is 0, so it is the default rebootMode.
        /// </summary>
        anyTargetFails,
        allTargetsFail
    }
}

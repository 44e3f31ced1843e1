/*
 * Describes a camera's tracking and framing feature: its on/off state, active profile, supported
 * profiles and a map of named modes, with driver callbacks that change them. Each command method
 * checks its callback first, returning DriverEntityCommandResult.Failure when none is set, and
 * otherwise calls it and returns null for success.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECCameraTrackingFraming
    {
        #region Member Properties
        public Action<Dictionary<string, SOLNOTECCameraTrackingFramingMode>> onSetModes { get; set; }
        public Action<string> onSetProfile { get; set; }
        public Action onDisable { get; set; }
        public Action onEnable { get; set; }
        public string activeProfile { get; set; }
        public Dictionary<string, SOLNOTECCameraTrackingFramingMode> allModes { get; set; }
        public bool isEnabled { get; set; }
        public List<string> supportedProfiles { get; set; }
        public bool hasActiveProfile { get; set; }
        public bool hasAllModes { get; set; }
        public bool hasDisable { get; set; }
        public bool hasEnable { get; set; }
        public bool hasIsEnabled { get; set; }
        public bool hasSetModes { get; set; }
        public bool hasSetProfile { get; set; }
        #endregion
        #region Member Methods
        /// <summary>
        /// When onDisable is set, Disable calls it and returns null; it does not change isEnabled
        /// itself, so the driver updates that state, and Enable works the same way.
        /// </summary>
        public object Disable() { if (onDisable == null) return DriverEntityCommandResult.Failure; onDisable(); return null; }
        public object Enable() { if (onEnable == null) return DriverEntityCommandResult.Failure; onEnable(); return null; }
        /// <summary>
        /// The caller's dictionary is passed to onSetModes as the same reference, and allModes is
        /// not touched here.
        /// </summary>
        public object SetModes(Dictionary<string, SOLNOTECCameraTrackingFramingMode> modes) { if (onSetModes == null) return DriverEntityCommandResult.Failure; onSetModes(modes); return null; }
        public object SetProfile(string profileName) { if (onSetProfile == null) return DriverEntityCommandResult.Failure; onSetProfile(profileName); return null; }
        #endregion
    }

    /// <summary>
    /// One tracking/framing mode (an entry of allModes, set by SetModes); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECCameraTrackingFramingMode
    {
    }
}

/*
 * Records how suitable a device is as a microphone, speaker, camera and display, each as a
 * SOLNOTECMediaContentContextSuitability, with has* flags for which ones are reported.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECMediaContentContext
    {
        #region Member Properties
        public SOLNOTECMediaContentContextSuitability microphone { get; set; }
        public SOLNOTECMediaContentContextSuitability speaker { get; set; }
        public SOLNOTECMediaContentContextSuitability videoCamera { get; set; }
        public SOLNOTECMediaContentContextSuitability videoDisplay { get; set; }
        public bool hasMicrophone { get; set; }
        public bool hasSpeaker { get; set; }
        public bool hasVideoCamera { get; set; }
        public bool hasVideoDisplay { get; set; }
        #endregion
    }

    public enum SOLNOTECMediaContentContextSuitability
    {
        /// <summary>
        /// notSuitable is 0, so an unassigned suitability reads notSuitable; check the matching
        /// has* flag to tell that apart from a reported value.
        /// </summary>
        notSuitable,
        suitable,
        preferred
    }
}

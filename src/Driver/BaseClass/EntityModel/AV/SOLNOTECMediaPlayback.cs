/*
 * Holds playback duration and speed as nullable ints, and their has flags as nullable bools, all
 * null until assigned. invokeonDuration and invokeonPlaybackSpeed hand a plain int to the matching
 * callback, skip a null callback, and never write the nullable fields.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Newtonsoft.Json.Linq;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public partial class SOLNOTECMediaPlayback
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<int> onDuration { get; set; }
        public Action<int> onPlaybackSpeed { get; set; }
        /// <summary>
        /// Because the invoke methods leave these fields alone, a caller reading duration gets null
        /// unless something assigned it directly.
        /// </summary>
        public int? duration { get; set; }
        public int? playbackSpeed { get; set; }
        public bool? hasDuration { get; set; }
        public bool? hasPlaybackSpeed { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonDuration(int param){
            onDuration?.Invoke(param);
        }
        public void invokeonPlaybackSpeed(int param){
            onPlaybackSpeed?.Invoke(param);
        }
        #endregion-----------------------------------------
    }
}

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Newtonsoft.Json.Linq;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    /// <summary>
    /// Plain data for an audio stream format. bitDepth and sampleRate are strings, so no numeric
    /// check or conversion happens in this class.
    /// </summary>
    public class SOLNOTECVoiceControlFormat
    {
        #region Member Properties

        /// <summary>
        /// Gets or sets the audio codec used for the stream.
        /// </summary>
        public string codec { get; set; }

        /// <summary>
        /// Gets or sets the bit depth for the audio stream.
        /// </summary>
        public string bitDepth { get; set; }

        /// <summary>
        /// Gets or sets the sample rate for the audio stream.
        /// </summary>
        public string sampleRate { get; set; }

        /// <summary>
        /// Gets or sets whether the stream will include metadata tail.
        /// </summary>
        public bool isTail { get; set; }

        #endregion
    }

}

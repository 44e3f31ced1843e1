using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.SDK;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECVoiceControl" />
    /// </summary>
    [SOLNOTECApi("voiceControl")]
    public class SOLNOTECVoiceControl
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasIsReadyToBeginSession
        /// </summary>
        public bool hasIsReadyToBeginSession { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isReadyToBeginSession
        /// </summary>
        public bool isReadyToBeginSession { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasSupportedFormats
        /// </summary>
        public bool hasSupportedFormats { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the supportedFormats
        /// </summary>
        public List<SOLNOTECVoiceControlFormat> supportedFormats { get; set; } = new List<SOLNOTECVoiceControlFormat>();


        /// <summary>
        /// Gets or sets a value indicating whether hasBeginSession
        /// </summary>
        public bool hasBeginSession { get; set; } = true;


        /// <summary>
        /// Defines the onBeginSession
        /// </summary>
        public Action<int, string> onBeginSession;


        /// <summary>
        /// Gets or sets a value indicating whether hasCancelSession
        /// </summary>
        public bool hasCancelSession { get; set; } = true;


        /// <summary>
        /// Defines the onCancelSession
        /// </summary>
        public Action onCancelSession;


        /// <summary>
        /// Gets or sets a value indicating whether hasEndSession
        /// </summary>
        public bool hasEndSession { get; set; } = true;


        /// <summary>
        /// Defines the onEndSession
        /// </summary>
        public Action onEndSession;


        /// <summary>
        /// Gets or sets a value indicating whether hasSendAudio
        /// </summary>
        public bool hasSendAudio { get; set; } = true;


        /// <summary>
        /// Defines the onSendAudio
        /// </summary>
        public Action<string> onSendAudio;


        /// <summary>
        /// Gets or sets a value indicating whether a voice session is in progress
        /// </summary>
        public bool sessionInProgress { get; set; }


        /// <summary>
        /// The cancelSession command, run when the host cancels the session
        /// </summary>
        public CommandDelegate cancelSession;


        /// <summary>
        /// The endSession command, run when the host ends the session
        /// </summary>
        public CommandDelegate endSession;
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;

    public class SOLNOTECMediaStream
    {
        #region Member Properties
        public Action<string, string> onSetDecodingLocation { get; set; }
        public Action<string, string> onSetEncoderName { get; set; }
        public Action<string, string> onSetEncodingLocation { get; set; }
        public Action<string> onStartDecoding { get; set; }
        public Action<string> onStartEncoding { get; set; }
        public Action<string> onStopDecoding { get; set; }
        public Action<string> onStopEncoding { get; set; }
        public Dictionary<string, SOLNOTECMediaStreamDecoder> decoders { get; set; }
        public Dictionary<string, SOLNOTECMediaStreamEncoder> encoders { get; set; }
        public bool hasDecoders { get; set; }
        public bool hasEncoders { get; set; }
        public bool hasSetDecodingLocation { get; set; }
        public bool hasSetEncoderName { get; set; }
        public bool hasSetEncodingLocation { get; set; }
        public bool hasStartDecoding { get; set; }
        public bool hasStartEncoding { get; set; }
        public bool hasStopDecoding { get; set; }
        public bool hasStopEncoding { get; set; }
        #endregion
    }

    /// <summary>
    /// A stream decoder of the device: the location it decodes from and whether it is decoding.
    /// </summary>
    public class SOLNOTECMediaStreamDecoder
    {
        public string name { get; set; }
        public string location { get; set; }
        public bool isDecoding { get; set; }
    }

    /// <summary>
    /// A stream encoder of the device: its name, the location it encodes to and whether it is encoding.
    /// </summary>
    public class SOLNOTECMediaStreamEncoder
    {
        public string name { get; set; }
        public string location { get; set; }
        public bool isEncoding { get; set; }
    }
}

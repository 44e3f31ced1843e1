/*
 * Models a surround mode selector: the current mode string, a list of supported modes, and a
 * setMode command that passes through to onSetMode. The command returns
 * DriverEntityCommandResult.Failure when no handler is set and null otherwise.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;

    [SOLNOTECApi("audioSurround")]
    public class SOLNOTECAudioSurround
    {
        private bool m_HasMode = true;
        /// <summary>
        /// Starts as an empty string rather than null, so reading it before the driver reports a
        /// mode gives "".
        /// </summary>
        private string m_Mode = string.Empty;
        private List<string> m_SupportedModes = new List<string>();
        private bool m_HasSetMode = true;
        public Action<string> onSetMode;

        public bool hasMode
        {
            get { return m_HasMode; }
            set { m_HasMode = value; }
        }

        public string mode
        {
            get { return m_Mode; }
            set { m_Mode = value; }
        }

        public List<string> supportedModes
        {
            get { return m_SupportedModes; }
            set { m_SupportedModes = value; }
        }

        public bool hasSetMode
        {
            get { return m_HasSetMode; }
            set { m_HasSetMode = value; }
        }

        /// <summary>
        /// The mode is passed as given; it is not checked against supportedModes, and the mode
        /// property is not updated.
        /// </summary>
        public object setMode(string mode) { if (onSetMode == null) return DriverEntityCommandResult.Failure; onSetMode(mode); return null; }
    }
}

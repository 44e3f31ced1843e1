/*
 * Models an audio limiter as two readable states, each with a presence flag, plus Enable and
 * Disable commands that pass through to handler delegates set by the owning driver. Each command
 * returns DriverEntityCommandResult.Failure when its delegate is unassigned. Otherwise it calls
 * the delegate synchronously and returns null.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    [SOLNOTECApi("audioLimiter")]
    public class SOLNOTECAudioLimiter
    {
        /// <summary>
        /// Every has* flag here starts true, and nothing in this class reads them; only whoever
        /// configures the instance changes them.
        /// </summary>
        private bool m_HasIsEnabled = true;
        /// <summary>
        /// Neither Enable nor Disable writes this field, so the handlers or the driver must set
        /// isEnabled to report the new state.
        /// </summary>
        private bool m_IsEnabled;
        private bool m_HasIsLimiting = true;
        private bool m_IsLimiting;
        private bool m_HasDisable = true;
        public Action onDisable;
        private bool m_HasEnable = true;
        public Action onEnable;

        public bool hasIsEnabled
        {
            get { return m_HasIsEnabled; }
            set { m_HasIsEnabled = value; }
        }

        public bool isEnabled
        {
            get { return m_IsEnabled; }
            set { m_IsEnabled = value; }
        }

        public bool hasIsLimiting
        {
            get { return m_HasIsLimiting; }
            set { m_HasIsLimiting = value; }
        }

        public bool isLimiting
        {
            get { return m_IsLimiting; }
            set { m_IsLimiting = value; }
        }

        public bool hasDisable
        {
            get { return m_HasDisable; }
            set { m_HasDisable = value; }
        }

        public bool hasEnable
        {
            get { return m_HasEnable; }
            set { m_HasEnable = value; }
        }

        /// <summary>
        /// The dictionary p is ignored, so any arguments sent with the command are dropped. An
        /// exception thrown by onDisable goes straight to the caller.
        /// </summary>
        public object Disable(IDictionary<string, DriverEntityValue> p) { if (onDisable == null) return DriverEntityCommandResult.Failure; onDisable(); return null; }
        public object Enable(IDictionary<string, DriverEntityValue> p) { if (onEnable == null) return DriverEntityCommandResult.Failure; onEnable(); return null; }
    }
}

/*
 * Models load monitoring for an audio output. It holds measurements the driver writes in
 * (impedance, RMS power, RMS voltage), a low and a high load limit and an enabled flag, each
 * paired with a presence flag. It also has enable and disable commands. These take no parameters
 * and pass through to delegates set by the driver. They return DriverEntityCommandResult.Failure
 * when the delegate is missing and null after it runs.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;

    [SOLNOTECApi("audioOutputMonitoring")]
    public class SOLNOTECAudioOutputMonitoring
    {
        /// <summary>
        /// Each has* flag starts true and no method here reads one; they only record which values
        /// the instance offers.
        /// </summary>
        private bool m_HasImpedance = true;
        /// <summary>
        /// The doubles start at 0, which looks the same as a real zero reading. The matching has*
        /// flag is the only presence signal this class carries.
        /// </summary>
        private double m_Impedance;
        private bool m_HasIsLoadMonitoringEnabled = true;
        private bool m_IsLoadMonitoringEnabled;
        private bool m_HasLoadMonitorHighLimit = true;
        /// <summary>
        /// Nothing keeps loadMonitorLowLimit at or below loadMonitorHighLimit, and nothing here
        /// compares rmsPower, rmsVoltage or impedance against either limit.
        /// </summary>
        private double m_LoadMonitorHighLimit;
        private bool m_HasLoadMonitorLowLimit = true;
        private double m_LoadMonitorLowLimit;
        private bool m_HasRmsPower = true;
        private double m_RmsPower;
        private bool m_HasRmsVoltage = true;
        private double m_RmsVoltage;
        private bool m_HasDisableLoadMonitoring = true;
        public Action onDisableLoadMonitoring;
        private bool m_HasEnableLoadMonitoring = true;
        public Action onEnableLoadMonitoring;

        public bool hasImpedance
        {
            get { return m_HasImpedance; }
            set { m_HasImpedance = value; }
        }

        public double impedance
        {
            get { return m_Impedance; }
            set { m_Impedance = value; }
        }

        public bool hasIsLoadMonitoringEnabled
        {
            get { return m_HasIsLoadMonitoringEnabled; }
            set { m_HasIsLoadMonitoringEnabled = value; }
        }

        public bool isLoadMonitoringEnabled
        {
            get { return m_IsLoadMonitoringEnabled; }
            set { m_IsLoadMonitoringEnabled = value; }
        }

        public bool hasLoadMonitorHighLimit
        {
            get { return m_HasLoadMonitorHighLimit; }
            set { m_HasLoadMonitorHighLimit = value; }
        }

        public double loadMonitorHighLimit
        {
            get { return m_LoadMonitorHighLimit; }
            set { m_LoadMonitorHighLimit = value; }
        }

        public bool hasLoadMonitorLowLimit
        {
            get { return m_HasLoadMonitorLowLimit; }
            set { m_HasLoadMonitorLowLimit = value; }
        }

        public double loadMonitorLowLimit
        {
            get { return m_LoadMonitorLowLimit; }
            set { m_LoadMonitorLowLimit = value; }
        }

        public bool hasRmsPower
        {
            get { return m_HasRmsPower; }
            set { m_HasRmsPower = value; }
        }

        public double rmsPower
        {
            get { return m_RmsPower; }
            set { m_RmsPower = value; }
        }

        public bool hasRmsVoltage
        {
            get { return m_HasRmsVoltage; }
            set { m_HasRmsVoltage = value; }
        }

        public double rmsVoltage
        {
            get { return m_RmsVoltage; }
            set { m_RmsVoltage = value; }
        }

        public bool hasDisableLoadMonitoring
        {
            get { return m_HasDisableLoadMonitoring; }
            set { m_HasDisableLoadMonitoring = value; }
        }

        public bool hasEnableLoadMonitoring
        {
            get { return m_HasEnableLoadMonitoring; }
            set { m_HasEnableLoadMonitoring = value; }
        }

        /// <summary>
        /// Unlike the commands that take a parameter dictionary, these two take no arguments.
        /// isLoadMonitoringEnabled is not updated here, so the handler or driver must set it after
        /// the change.
        /// </summary>
        public object disableLoadMonitoring() { if (onDisableLoadMonitoring == null) return DriverEntityCommandResult.Failure; onDisableLoadMonitoring(); return null; }
        public object enableLoadMonitoring() { if (onEnableLoadMonitoring == null) return DriverEntityCommandResult.Failure; onEnableLoadMonitoring(); return null; }
    }
}

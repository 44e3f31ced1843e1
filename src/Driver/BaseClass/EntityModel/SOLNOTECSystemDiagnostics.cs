namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECSystemDiagnostics
    {
        #region Member Properties
        public Dictionary<string, SOLNOTECSystemDiagnosticsComponentTemperature> componentTemperatures { get; set; }
        public Dictionary<string, SOLNOTECSystemDiagnosticsCoolingFanStatus> coolingFans { get; set; }
        public long cpuUsagePercent { get; set; }
        public long ramUsagePercent { get; set; }
        public long uptimeMinutes { get; set; }
        public bool hasComponentTemperatures { get; set; }
        public bool hasCoolingFans { get; set; }
        public bool hasCpuUsagePercent { get; set; }
        public bool hasRamUsagePercent { get; set; }
        public bool hasUptimeMinutes { get; set; }
        #endregion
    }

    /// <summary>
    /// The temperature reading of one component (an entry of componentTemperatures); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECSystemDiagnosticsComponentTemperature
    {
    }

    /// <summary>
    /// The status of one cooling fan (an entry of coolingFans); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECSystemDiagnosticsCoolingFanStatus
    {
    }
}

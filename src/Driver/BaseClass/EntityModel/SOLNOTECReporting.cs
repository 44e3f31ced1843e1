namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECReporting
    {
        #region Member Properties
        public Action<string, SOLNOTECReportingConfiguration> onConfigureProperty { get; set; }
        public Dictionary<string, SOLNOTECReportingConfiguration> propertyConfigurations { get; set; }
        public bool hasConfigureProperty { get; set; }
        public bool hasPropertyConfigurations { get; set; }
        #endregion
    }

    /// <summary>
    /// How the host is told of changes to one property (an entry of propertyConfigurations); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECReportingConfiguration
    {
    }
}

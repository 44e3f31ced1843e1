// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): configuration applied through a delegate.
using System.Collections.Generic;

namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    /// <summary>
    /// Configures an entity by handing the configuration item values to a delegate.
    /// </summary>
    public class DelegateDataDrivenConfigurationController : IConfigurationController
    {
        public delegate bool ApplyConfigurationItemValuesFunc(IDictionary<string, string> values);

        private readonly ApplyConfigurationItemValuesFunc apply;

        public DelegateDataDrivenConfigurationController(ApplyConfigurationItemValuesFunc apply)
        {
            this.apply = apply;
        }

        /// <summary>
        /// Applies configuration item values the way the host does; false when nothing takes them.
        /// </summary>
        public bool ApplyConfigurationItemValues(IDictionary<string, string> values)
        {
            return apply != null && apply(values);
        }
    }
}

// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): a command of a Csf feature.
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// A named command the driver hands to the host; the host runs its delegate when it executes it.
    /// </summary>
    public class DriverCsfCommand
    {
        private readonly CommandDelegate command;

        public DriverCsfCommand(string name, CommandDelegate command)
        {
            Name = name;
            this.command = command;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Executes the command the way the host does, and answers its result.
        /// </summary>
        public object Execute(IDictionary<string, DriverEntityValue> parameters)
        {
            return command(Name, parameters);
        }
    }
}

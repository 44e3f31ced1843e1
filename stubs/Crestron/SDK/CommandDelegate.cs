// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): what runs when the host executes a Csf command.
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// Runs a command with the host's parameter values and answers its result (null is success).
    /// </summary>
    public delegate object CommandDelegate(string command, IDictionary<string, DriverEntityValue> parameters);
}

// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Capability): the commands of one capability on an entity.
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.SDK.EntityModel;

namespace Crestron.DeviceDrivers.EntityModel.Capability
{
    /// <summary>
    /// Holds the commands one capability registered on a host entity; disposing it removes them from the entity.
    /// </summary>
    public class DriverEntityModelContainer : IDisposable
    {
        private readonly BaseDriverEntity entity;
        private readonly List<string> commands = new List<string>();

        public DriverEntityModelContainer(BaseDriverEntity entity)
        {
            this.entity = entity;
        }

        public void Add(string command)
        {
            commands.Add(command);
        }

        public void Dispose()
        {
            foreach (string command in commands)
            {
                entity.RemoveCommand(command);
            }
            commands.Clear();
        }
    }
}

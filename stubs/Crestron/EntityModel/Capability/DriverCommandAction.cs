// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Capability): a command of a capability entity.
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.EntityModel.Capability
{
    /// <summary>
    /// A command of an entity of type T whose action answers nothing: once it ran, the host takes it as a success.
    /// </summary>
    public class DriverCommandAction<T>
    {
        private readonly Action<IDictionary<string, DriverEntityValue>> action;

        public DriverCommandAction(string name, Action<IDictionary<string, DriverEntityValue>> action)
        {
            Name = name;
            this.action = action;
        }

        public string Name { get; private set; }

        public object Execute(IDictionary<string, DriverEntityValue> parameters)
        {
            action(parameters);
            return null;
        }
    }
}

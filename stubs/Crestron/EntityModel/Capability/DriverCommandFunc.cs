// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Capability): a command of a capability entity.
using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.EntityModel.Capability
{
    /// <summary>
    /// A command of an entity of type T whose function answers the host (null is success).
    /// </summary>
    public class DriverCommandFunc<T>
    {
        private readonly Func<IDictionary<string, DriverEntityValue>, object> func;

        public DriverCommandFunc(string name, Func<IDictionary<string, DriverEntityValue>, object> func)
        {
            Name = name;
            this.func = func;
        }

        public string Name { get; private set; }

        public object Execute(IDictionary<string, DriverEntityValue> parameters)
        {
            return func(parameters);
        }
    }
}

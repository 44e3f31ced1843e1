// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): the Csf states and extension data of a driver entity.
using System;
using System.Collections.Generic;

namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    public partial class BaseDriverEntity
    {
        private readonly Dictionary<string, Func<object>> states = new Dictionary<string, Func<object>>();
        private readonly Dictionary<string, Func<object>> dataGetters = new Dictionary<string, Func<object>>();
        private readonly Dictionary<string, Func<object, bool>> dataSetters = new Dictionary<string, Func<object, bool>>();

        /// <summary>The names of the states the driver registered.</summary>
        public IReadOnlyCollection<string> States
        {
            get { return states.Keys; }
        }

        /// <summary>The names of the extension data the driver registered.</summary>
        public IReadOnlyCollection<string> ExtensionData
        {
            get { return dataGetters.Keys; }
        }

        /// <summary>
        /// Registers a state the host reads through read.
        /// </summary>
        public void AddState(string name, Func<object> read)
        {
            states[name] = read;
        }

        /// <summary>
        /// Reads a state the way the host does.
        /// </summary>
        public object ReadState(string name)
        {
            return states[name]();
        }

        /// <summary>
        /// Registers extension data the host gets through get and sets through set (false: refused).
        /// </summary>
        public void AddExtensionData(string name, Func<object> get, Func<object, bool> set)
        {
            dataGetters[name] = get;
            dataSetters[name] = set;
        }

        public object GetExtensionData(string name)
        {
            return dataGetters[name]();
        }

        /// <summary>
        /// Sets extension data the way the host does; false when the driver's constraints refuse the value.
        /// </summary>
        public bool SetExtensionData(string name, object value)
        {
            return dataSetters[name](value);
        }
    }
}

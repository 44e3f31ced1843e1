// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK.EntityModel): the host's side of a driver entity.
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace Crestron.DeviceDrivers.SDK.EntityModel
{
    /// <summary>
    /// An entity the host holds for a driver: the properties and values, the commands and the child
    /// entities the driver registers, and the definition-changed events it raises.
    /// </summary>
    public partial class BaseDriverEntity
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        private readonly Dictionary<string, Func<IDictionary<string, DriverEntityValue>, object>> commands =
            new Dictionary<string, Func<IDictionary<string, DriverEntityValue>, object>>();
        private readonly Dictionary<string, ConfigurableDriverEntity> children = new Dictionary<string, ConfigurableDriverEntity>();
        private readonly Dictionary<string, IList<string>> types = new Dictionary<string, IList<string>>();

        public BaseDriverEntity(string controllerId)
        {
            ControllerId = controllerId;
            PropertyChangeTracker = new PropertyChangeTracker();
        }

        public string ControllerId { get; private set; }

        public PropertyChangeTracker PropertyChangeTracker { get; private set; }

        /// <summary>How often the driver told the host that its definitions changed.</summary>
        public int DefinitionChangedCount { get; private set; }

        /// <summary>The properties the driver registered, with their last published values.</summary>
        public IReadOnlyDictionary<string, object> Values
        {
            get { return properties; }
        }

        /// <summary>The names of the commands the driver registered.</summary>
        public IReadOnlyCollection<string> Commands
        {
            get { return commands.Keys; }
        }

        /// <summary>The child entities the driver published, by controller id.</summary>
        public IReadOnlyDictionary<string, ConfigurableDriverEntity> Children
        {
            get { return children; }
        }

        /// <summary>The enum and object types the driver registered, with their values or fields.</summary>
        public IReadOnlyDictionary<string, IList<string>> TypeDefinitions
        {
            get { return types; }
        }

        public void RaiseDefinitionChangedEvent()
        {
            DefinitionChangedCount++;
        }

        public void AddTypeDefinition(string name, IList<string> members)
        {
            types[name] = members;
        }

        public void AddProperty(string name)
        {
            if (!properties.ContainsKey(name))
            {
                properties[name] = null;
            }
        }

        public void SetPropertyValue(string name, object value)
        {
            properties[name] = value;
            PropertyChangeTracker.Track(name);
        }

        public void RemoveProperty(string name)
        {
            properties.Remove(name);
        }

        public void AddCommand(string name, Func<IDictionary<string, DriverEntityValue>, object> handler)
        {
            commands[name] = handler;
        }

        public void RemoveCommand(string name)
        {
            commands.Remove(name);
        }

        /// <summary>
        /// Executes a command the way the host does, and answers its result.
        /// </summary>
        public object ExecuteCommand(string name, IDictionary<string, DriverEntityValue> parameters)
        {
            Func<IDictionary<string, DriverEntityValue>, object> handler;
            if (!commands.TryGetValue(name, out handler))
            {
                throw new KeyNotFoundException("No command " + name + " on " + ControllerId + ".");
            }

            return handler(parameters ?? new Dictionary<string, DriverEntityValue>());
        }

        public void AddChildEntities(IEnumerable<ConfigurableDriverEntity> added)
        {
            foreach (ConfigurableDriverEntity child in added)
            {
                children[child.ControllerId] = child;
            }
        }

        public void RemoveChildEntities(IEnumerable<string> removed)
        {
            foreach (string id in removed.ToList())
            {
                children.Remove(id);
            }
        }
    }
}

using Crestron.DeviceDrivers.SDK.EntityModel;

using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.SDK.Extension {
    /// <summary>
    /// An item of an extension's UI: properties and commands on the owner's host entity that
    /// initializeUI creates, updateUI refreshes and removeProperties removes.
    /// </summary>
    public abstract class CPLLCSDKExtensionUIBase {
        /// <param name="owner">the owner whose host entity shows the item</param>
        /// <param name="name">the item's name, which names its properties and commands</param>
        /// <param name="type">the group the item is shown in</param>
        /// <param name="id">the UI id of the item (0: none)</param>
        protected CPLLCSDKExtensionUIBase(ICPLLCOwner owner, string name, string type = null, int id = 0) {
            Owner = owner;
            Name = name;
            Type = type;
            ID = id;
        }

        public ICPLLCOwner Owner { get; private set; }

        public string Name { get; private set; }

        public string Type { get; private set; }

        public int ID { get; private set; }

        public abstract void initializeUI();

        public abstract void updateUI();

        public abstract void removeProperties();

        protected SOLNOTECProperty<T> newProperty<T>(string name) {
            // An ID of 0 passes a null UI id; any other ID is passed as its decimal text. Type
            // goes with it as the group.
            SOLNOTECProperty<T> property = new SOLNOTECProperty<T>(Owner, name, null, null, ID == 0 ? null : ID.ToString(), Type);
            // The indexer replaces a property already published under this name, dropping the old
            // one from the map.
            Owner.Properties[name] = property;
            return property;
        }

        protected void removeProperty(string name) {
            // Removes the property from both the owner's map and the host entity. Remove on a
            // missing name returns false and does not throw. Owner.Entity must be a
            // BaseDriverEntity or the cast throws.
            Owner.Properties.Remove(name);
            ((BaseDriverEntity)Owner.Entity).RemoveProperty(name);
        }

        protected void removeCommand(string name) {
            // Same rule as removeProperty, applied to commands.
            Owner.Actions.Remove(name);
            ((BaseDriverEntity)Owner.Entity).RemoveCommand(name);
        }
    }
}

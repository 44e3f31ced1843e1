using System.Collections.Generic;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel.Capability;
using Crestron.DeviceDrivers.SDK.EntityModel;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// The entity model of a device: one container per capability, by the capability's name, holding the
  /// commands the capability registered with the host.
  /// </summary>
  public class DriverEntityModel
  {
    /// <summary>
    /// Keyed by capability name with the default comparer, so matching is case-sensitive; a null
    /// name throws.
    /// </summary>
    private readonly Dictionary<string, DriverEntityModelContainer> containers = new Dictionary<string, DriverEntityModelContainer>();

    /// <summary>
    /// The capabilities an entity model can hold: the features of a device.
    /// </summary>
    public static IEnumerable<string> DriverEntityModelCapabilities
    {
      // Read by reflection each time the property is read.
      get { return typeof(SOLNOTECCapabilities).GetProperties().Select(p => p.Name); }
    }

    public bool ContainsKey(string capability)
    {
      return containers.ContainsKey(capability);
    }

    public IEnumerable<T> GetEntities<T>()
    {
      // A copied list of only the containers that are a T, so later AddCommand calls leave it
      // unchanged.
      return containers.Values.OfType<T>().ToList();
    }

    /// <summary>
    /// Adds a command the capability registered on the host entity to the capability's container.
    /// </summary>
    public void AddCommand(BaseDriverEntity entity, string capability, string command)
    {
      DriverEntityModelContainer container;
      if (!containers.TryGetValue(capability, out container))
      {
        // The first entity given for a capability owns its container; later calls for that
        // capability with another entity only add the command.
        container = new DriverEntityModelContainer(entity);
        containers[capability] = container;
      }
      container.Add(command);
    }
  }
}

using System;
using System.Linq;
using System.Reflection;
using Crestron.DeviceDrivers.SDK.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// Registers the enum and object types of property values with the host.
  /// </summary>
  public static class SOLNOTECTypeDefinition
  {
    /// <summary>
    /// Registers the type on the owner's host entity: an enum with its values, an object with its fields.
    /// </summary>
    /// <param name="owner">the owner whose host entity uses the type</param>
    /// <param name="type">the enum or object type</param>
    /// <param name="name">the name to register it under, or null for the type's own name</param>
    /// <returns>the registered name</returns>
    public static string FromType(ICPLLCOwner owner, Type type, string name)
    {
      name = name ?? type.Name;
      string[] members = type.IsEnum
        ? Enum.GetNames(type)
        : type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Select(p => p.Name)
          .Concat(type.GetFields(BindingFlags.Public | BindingFlags.Instance).Select(f => f.Name)).ToArray();
      ((BaseDriverEntity) owner.Entity).AddTypeDefinition(name, members);
      return name;
    }
  }
}

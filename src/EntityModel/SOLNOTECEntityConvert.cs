using System;
using System.Collections;
using System.Linq;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// Conversions between the driver's values and the host's.
  /// </summary>
  public static class SOLNOTECEntityConvert
  {
    /// <summary>
    /// The prefix of the bridge's console messages.
    /// </summary>
    public const string Tag = "CPLLCSDK: ";

    /// <summary>
    /// The type a property value is made of: the item type of a list, the value type of a
    /// dictionary, the underlying type of a nullable, else the type itself.
    /// </summary>
    public static Type keyValueType(Type type)
    {
      if (type == null || type == typeof(string))
      {
        return type;
      }

      Type underlying = Nullable.GetUnderlyingType(type);
      if (underlying != null)
      {
        return underlying;
      }

      if (type.IsArray)
      {
        return type.GetElementType();
      }

      if (typeof(IEnumerable).IsAssignableFrom(type) && type.IsGenericType)
      {
        return type.GetGenericArguments().Last();
      }

      return type;
    }

    /// <summary>
    /// An object (not a number, string or enum) goes to the host encoded as JSON.
    /// </summary>
    public static bool isObject(Type type)
    {
      return type.IsClass && type != typeof(string);
    }

    /// <summary>
    /// The host range of a driver range; no range when there is none, no step when it is not positive.
    /// </summary>
    public static DriverEntityValueRange toRange(SOLNOTECRange range)
    {
      if (range == null)
      {
        return null;
      }

      return new DriverEntityValueRange(range.min, range.max, range.step > 0 ? range.step : (double?) null);
    }
  }
}

using Crestron.DeviceDrivers.EntityModel.Data;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// Creates the host's value objects.
  /// </summary>
  public static class CPLLCIO
  {
    public static DriverEntityAvailableValue CreateAvailableValue(string value, string label)
    {
      return new DriverEntityAvailableValue(value, label);
    }
  }
}

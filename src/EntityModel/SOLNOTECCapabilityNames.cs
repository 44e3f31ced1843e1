namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// The host names of the power meter's properties and action.
  /// </summary>
  public static class SOLNOTECCapabilityNames
  {
    public const string VOLTAGE = "voltage";
    public const string AMPERAGE = "amperage";
    public const string POWER = "power";
    public const string ENERGY = "energy";
    public const string FREQUENCY = "frequency";
    public const string RESET_ENERGY = "resetEnergy";
  }
}

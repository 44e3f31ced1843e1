namespace SOLNOTEC.SDK
{
  /// <summary>
  /// How an owner hosts its device.
  /// </summary>
  public class CPLLCSDKDeviceSettings
  {
    /// <summary>
    /// The owner shows a custom UI of its own.
    /// </summary>
    public bool hasUi { get; set; }

    /// <summary>
    /// Commands go to the device; otherwise the model changes the device state itself.
    /// </summary>
    public bool isDevice { get; set; } = true;

    /// <summary>
    /// The owner is the driver's extension itself, not a child entity of it.
    /// </summary>
    public bool isExtension { get; set; } = true;
  }
}

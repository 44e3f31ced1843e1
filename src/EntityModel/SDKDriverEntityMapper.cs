namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// Maps a feature created by a Setup method to the controller id of its driver entity.
  /// </summary>
  public class SDKDriverEntityMapper
  {
    /// <summary>
    /// Neither argument is checked. A null controllerId passes straight through to ControllerId.
    /// </summary>
    public SDKDriverEntityMapper(object capability, string controllerId)
    {
      Capability = capability;
      ControllerId = controllerId;
    }

    public object Capability { get; private set; }

    public string ControllerId { get; private set; }
  }
}

using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// A property on the owner's host entity; setting its value publishes the value to the host.
  /// </summary>
  /// <typeparam name="T">the type of the value</typeparam>
  public class SOLNOTECProperty<T>
  {
    private readonly ICPLLCOwner owner;
    private T value;

    /// <param name="owner">the owner whose host entity holds the property</param>
    /// <param name="name">the property name</param>
    /// <param name="display">the name shown for the property (or the name of its range property)</param>
    /// <param name="values">the name of the property holding its available values</param>
    /// <param name="guid">the UI id or unit of the property</param>
    /// <param name="group">the group the property is shown in</param>
    /// <param name="isReadOnly">the host may not set the property</param>
    /// <param name="isVisible">the host shows the property</param>
    /// <param name="isConfiguration">the property is a configuration item</param>
    /// <param name="typeName">the registered type of an enum or object value</param>
    /// <param name="color">the color of the property visual</param>
    /// <param name="help">the help text</param>
    /// <param name="range">the valid values of a numeric property</param>
    public SOLNOTECProperty(ICPLLCOwner owner, string name, string display = null, string values = null, string guid = null,
      string group = null, bool isReadOnly = false, bool isVisible = true, bool isConfiguration = false, string typeName = null,
      string color = null, string help = null, DriverEntityValueRange range = null)
    {
      this.owner = owner;
      Name = name;
      entity().AddProperty(name);
    }

    public string Name { get; private set; }

    /// <summary>
    /// The last value set; setting it publishes it to the host.
    /// </summary>
    public T Value
    {
      get { return value; }
      set
      {
        this.value = value;
        entity().SetPropertyValue(Name, value);
      }
    }

    private BaseDriverEntity entity()
    {
      return (BaseDriverEntity) owner.Entity;
    }
  }
}

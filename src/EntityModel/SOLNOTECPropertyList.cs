using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel.Data;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// A list property on the owner's host entity, of values or of references to other entities.
  /// </summary>
  /// <typeparam name="T">the type of the items</typeparam>
  public class SOLNOTECPropertyList<T> : SOLNOTECProperty<List<T>>
  {
    public SOLNOTECPropertyList(ICPLLCOwner owner, string name, string display, DriverEntityValueType type)
      : base(owner, name, display)
    {
    }
  }
}

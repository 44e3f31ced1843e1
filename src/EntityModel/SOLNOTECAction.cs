using System;
using System.Collections.Generic;
using System.Globalization;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using Crestron.DeviceDrivers.SDK.EntityModel;

namespace SOLNOTEC.SDK.EntityModel
{
  /// <summary>
  /// A command on the owner's host entity: its parameters, and what runs when the host executes it.
  /// Constructed from a command name and the host's parameter values, it is one execution of a command.
  /// </summary>
  public class SOLNOTECAction
  {
    private readonly ICPLLCOwner owner;
    private readonly Dictionary<string, DriverEntityValue> defaults = new Dictionary<string, DriverEntityValue>();
    private readonly IDictionary<string, DriverEntityValue> parameters;

    public SOLNOTECAction(ICPLLCOwner owner, string name) : this(owner, name, null)
    {
    }

    public SOLNOTECAction(ICPLLCOwner owner, string name, string display)
    {
      this.owner = owner;
      Name = name;
    }

    public SOLNOTECAction(string name, IDictionary<string, DriverEntityValue> parameters)
    {
      Name = name;
      this.parameters = parameters ?? new Dictionary<string, DriverEntityValue>();
    }

    public string Name { get; private set; }

    public Action<string> onConsole { get; set; }

    public Action<string, Exception> onException { get; set; }

    /// <summary>
    /// Runs the command; its result goes back to the host (null is success).
    /// </summary>
    public Func<string, IDictionary<string, DriverEntityValue>, object> onExecute { get; set; }

    /// <summary>
    /// Raised after the command ran.
    /// </summary>
    public event Action<string, IDictionary<string, DriverEntityValue>> onExecuted;

    /// <summary>
    /// The value the host passed for a parameter of this execution.
    /// </summary>
    public DriverEntityValue this[string name]
    {
      get { return parameters[name]; }
    }

    /// <summary>
    /// Declares a parameter; a parameter the host leaves out takes the default value.
    /// </summary>
    public void AddParameter<T>(string name, T value = default(T), string display = null, string values = null)
    {
      if (value != null)
      {
        defaults[name] = new DriverEntityValue(value);
      }
    }

    public void Create()
    {
      Create(false, false);
    }

    /// <summary>
    /// Registers the command with the owner's host entity.
    /// </summary>
    /// <param name="isUi">the command is a button of the owner's UI</param>
    /// <param name="isHidden">the host does not list the command</param>
    public void Create(bool isUi, bool isHidden)
    {
      ((BaseDriverEntity) owner.Entity).AddCommand(Name, execute);
    }

    /// <summary>
    /// Creates a button command of the owner's UI, labelled and named label.
    /// </summary>
    public static SOLNOTECAction UI(ICPLLCOwner owner, string label)
    {
      SOLNOTECAction action = new SOLNOTECAction(owner, label);
      action.Create(true, false);
      owner.Actions[label] = action;
      return action;
    }

    /// <summary>
    /// The value of a parameter converted to T, or T's default when the host left it out.
    /// </summary>
    public static T getType<T>(IDictionary<string, DriverEntityValue> parameters, string name)
    {
      DriverEntityValue value;
      if (parameters == null || !parameters.TryGetValue(name, out value) || value?.Value == null)
      {
        return default(T);
      }

      if (value.Value is T)
      {
        return (T) value.Value;
      }

      Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
      if (type.IsEnum)
      {
        return value.Value is string
          ? (T) Enum.Parse(type, (string) value.Value, true)
          : (T) Enum.ToObject(type, Convert.ToInt64(value.Value, CultureInfo.InvariantCulture));
      }

      return (T) Convert.ChangeType(value.Value, type, CultureInfo.InvariantCulture);
    }

    public static string getString(IDictionary<string, DriverEntityValue> parameters, string name)
    {
      return getType<string>(parameters, name);
    }

    private object execute(IDictionary<string, DriverEntityValue> values)
    {
      try
      {
        Dictionary<string, DriverEntityValue> all = new Dictionary<string, DriverEntityValue>(defaults);
        foreach (KeyValuePair<string, DriverEntityValue> value in values)
        {
          all[value.Key] = value.Value;
        }

        onConsole?.Invoke(Name + ": execute (" + string.Join(", ", all.Keys) + ")");
        object result = onExecute?.Invoke(Name, all);
        onExecuted?.Invoke(Name, all);
        return result;
      }
      catch (Exception ex)
      {
        onException?.Invoke(Name + ": execute", ex);
        return DriverEntityCommandResult.Failure;
      }
    }
  }
}

using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// Configures three levels: maximum, minimum and startup. Each has a relative value, a decibel
	/// value, a range for each, and raise, lower, set, set-decibels and set-to-default actions.
	/// </summary>
	[SOLNOTECApi("audioLevelConfiguration")]
	public class SOLNOTECAudioLevelConfiguration : System.ComponentModel.INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// As elsewhere, every has-flag starts true. Clear the flags for settings the device cannot
		/// read or change.
		/// </summary>
		private bool b_hasMaximum = true;
		/// <summary>
		/// Represents whether the `maximum` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMaximum
		{
			get
			{
				return b_hasMaximum;
			}
			set
			{
				b_hasMaximum = value;
			}
		}

		/// <summary>
		/// Relative form of the maximum. maximumDecibels holds the same setting in decibels as a
		/// separate field. Neither setter updates the other, so the driver must set both.
		/// </summary>
		private double d_maximum;
		/// <summary>
		/// Gets the maximum.
		/// </summary>
		/// <value>The maximum.</value>
		public double maximum
		{
			get
			{
				return d_maximum;
			}
			set
			{
				d_maximum = value;
			}
		}

		/// <summary>
		/// Each range property starts as its own new instance. Replacing one through its setter
		/// leaves the other five untouched.
		/// </summary>
		private SOLNOTECRange _maximumDecibelRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the maximum decibel range.
		/// </summary>
		/// <value>The maximum decibel range.</value>
		public SOLNOTECRange maximumDecibelRange
		{
			get
			{
				return _maximumDecibelRange;
			}
			set
			{
				_maximumDecibelRange = value;
			}
		}

		private bool b_hasMaximumDecibels = true;
		/// <summary>
		/// Represents whether the `maximumDecibels` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMaximumDecibels
		{
			get
			{
				return b_hasMaximumDecibels;
			}
			set
			{
				b_hasMaximumDecibels = value;
			}
		}

		private double d_maximumDecibels;
		/// <summary>
		/// Gets the maximum decibels.
		/// </summary>
		/// <value>The maximum decibels.</value>
		public double maximumDecibels
		{
			get
			{
				return d_maximumDecibels;
			}
			set
			{
				d_maximumDecibels = value;
			}
		}

		/// <summary>
		/// Bounds for maximum, kept apart from maximumDecibelRange. Values are not clamped against
		/// either range.
		/// </summary>
		private SOLNOTECRange _maximumRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the maximum range.
		/// </summary>
		/// <value>The maximum range.</value>
		public SOLNOTECRange maximumRange
		{
			get
			{
				return _maximumRange;
			}
			set
			{
				_maximumRange = value;
			}
		}

		private bool b_hasMinimum = true;
		/// <summary>
		/// Represents whether the `minimum` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMinimum
		{
			get
			{
				return b_hasMinimum;
			}
			set
			{
				b_hasMinimum = value;
			}
		}

		/// <summary>
		/// Nothing here enforces minimum ≤ startup ≤ maximum. The three values are stored
		/// independently, so an out-of-order set is kept as given.
		/// </summary>
		private double d_minimum;
		/// <summary>
		/// Gets the minimum.
		/// </summary>
		/// <value>The minimum.</value>
		public double minimum
		{
			get
			{
				return d_minimum;
			}
			set
			{
				d_minimum = value;
			}
		}

		private SOLNOTECRange _minimumDecibelRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the minimum decibel range.
		/// </summary>
		/// <value>The minimum decibel range.</value>
		public SOLNOTECRange minimumDecibelRange
		{
			get
			{
				return _minimumDecibelRange;
			}
			set
			{
				_minimumDecibelRange = value;
			}
		}

		private bool b_hasMinimumDecibels = true;
		/// <summary>
		/// Represents whether the `minimumDecibels` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMinimumDecibels
		{
			get
			{
				return b_hasMinimumDecibels;
			}
			set
			{
				b_hasMinimumDecibels = value;
			}
		}

		private double d_minimumDecibels;
		/// <summary>
		/// Gets the minimum decibels.
		/// </summary>
		/// <value>The minimum decibels.</value>
		public double minimumDecibels
		{
			get
			{
				return d_minimumDecibels;
			}
			set
			{
				d_minimumDecibels = value;
			}
		}

		private SOLNOTECRange _minimumRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the minimum range.
		/// </summary>
		/// <value>The minimum range.</value>
		public SOLNOTECRange minimumRange
		{
			get
			{
				return _minimumRange;
			}
			set
			{
				_minimumRange = value;
			}
		}

		private bool b_hasStartup = true;
		/// <summary>
		/// Represents whether the `startup` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasStartup
		{
			get
			{
				return b_hasStartup;
			}
			set
			{
				b_hasStartup = value;
			}
		}

		/// <summary>
		/// The level applied at startup. Like the others, it is a plain double with no range check.
		/// </summary>
		private double d_startup;
		/// <summary>
		/// Gets the startup.
		/// </summary>
		/// <value>The startup.</value>
		public double startup
		{
			get
			{
				return d_startup;
			}
			set
			{
				d_startup = value;
			}
		}

		private SOLNOTECRange _startupDecibelRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the startup decibel range.
		/// </summary>
		/// <value>The startup decibel range.</value>
		public SOLNOTECRange startupDecibelRange
		{
			get
			{
				return _startupDecibelRange;
			}
			set
			{
				_startupDecibelRange = value;
			}
		}

		private bool b_hasStartupDecibels = true;
		/// <summary>
		/// Represents whether the `startupDecibels` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasStartupDecibels
		{
			get
			{
				return b_hasStartupDecibels;
			}
			set
			{
				b_hasStartupDecibels = value;
			}
		}

		private double d_startupDecibels;
		/// <summary>
		/// Gets the startup decibels.
		/// </summary>
		/// <value>The startup decibels.</value>
		public double startupDecibels
		{
			get
			{
				return d_startupDecibels;
			}
			set
			{
				d_startupDecibels = value;
			}
		}

		private SOLNOTECRange _startupRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the startup range.
		/// </summary>
		/// <value>The startup range.</value>
		public SOLNOTECRange startupRange
		{
			get
			{
				return _startupRange;
			}
			set
			{
				_startupRange = value;
			}
		}

		private bool b_hasLowerMaximum = true;
		/// <summary>
		/// Represents whether the `lowerMaximum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasLowerMaximum
		{
			get
			{
				return b_hasLowerMaximum;
			}
			set
			{
				b_hasLowerMaximum = value;
			}
		}

		private bool b_hasLowerMinimum = true;
		/// <summary>
		/// Represents whether the `lowerMinimum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasLowerMinimum
		{
			get
			{
				return b_hasLowerMinimum;
			}
			set
			{
				b_hasLowerMinimum = value;
			}
		}

		private bool b_hasLowerStartup = true;
		/// <summary>
		/// Represents whether the `lowerStartup` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasLowerStartup
		{
			get
			{
				return b_hasLowerStartup;
			}
			set
			{
				b_hasLowerStartup = value;
			}
		}

		private bool b_hasRaiseMaximum = true;
		/// <summary>
		/// Represents whether the `raiseMaximum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRaiseMaximum
		{
			get
			{
				return b_hasRaiseMaximum;
			}
			set
			{
				b_hasRaiseMaximum = value;
			}
		}

		private bool b_hasRaiseMinimum = true;
		/// <summary>
		/// Represents whether the `raiseMinimum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRaiseMinimum
		{
			get
			{
				return b_hasRaiseMinimum;
			}
			set
			{
				b_hasRaiseMinimum = value;
			}
		}

		private bool b_hasRaiseStartup = true;
		/// <summary>
		/// Represents whether the `raiseStartup` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRaiseStartup
		{
			get
			{
				return b_hasRaiseStartup;
			}
			set
			{
				b_hasRaiseStartup = value;
			}
		}

		private bool b_hasSetMaximum = true;
		/// <summary>
		/// Represents whether the `setMaximum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMaximum
		{
			get
			{
				return b_hasSetMaximum;
			}
			set
			{
				b_hasSetMaximum = value;
			}
		}

		private bool b_hasSetMaximumDecibels = true;
		/// <summary>
		/// Represents whether the `setMaximumDecibels` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMaximumDecibels
		{
			get
			{
				return b_hasSetMaximumDecibels;
			}
			set
			{
				b_hasSetMaximumDecibels = value;
			}
		}

		private bool b_hasSetMaximumToDefault = true;
		/// <summary>
		/// Represents whether the `setMaximumToDefault` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMaximumToDefault
		{
			get
			{
				return b_hasSetMaximumToDefault;
			}
			set
			{
				b_hasSetMaximumToDefault = value;
			}
		}

		private bool b_hasSetMinimum = true;
		/// <summary>
		/// Represents whether the `setMinimum` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMinimum
		{
			get
			{
				return b_hasSetMinimum;
			}
			set
			{
				b_hasSetMinimum = value;
			}
		}

		private bool b_hasSetMinimumDecibels = true;
		/// <summary>
		/// Represents whether the `setMinimumDecibels` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMinimumDecibels
		{
			get
			{
				return b_hasSetMinimumDecibels;
			}
			set
			{
				b_hasSetMinimumDecibels = value;
			}
		}

		private bool b_hasSetMinimumToDefault = true;
		/// <summary>
		/// Represents whether the `setMinimumToDefault` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMinimumToDefault
		{
			get
			{
				return b_hasSetMinimumToDefault;
			}
			set
			{
				b_hasSetMinimumToDefault = value;
			}
		}

		private bool b_hasSetStartup = true;
		/// <summary>
		/// Represents whether the `setStartup` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetStartup
		{
			get
			{
				return b_hasSetStartup;
			}
			set
			{
				b_hasSetStartup = value;
			}
		}

		private bool b_hasSetStartupDecibels = true;
		/// <summary>
		/// Represents whether the `setStartupDecibels` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetStartupDecibels
		{
			get
			{
				return b_hasSetStartupDecibels;
			}
			set
			{
				b_hasSetStartupDecibels = value;
			}
		}

		private bool b_hasSetStartupToDefault = true;
		/// <summary>
		/// Represents whether the `setStartupToDefault` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetStartupToDefault
		{
			get
			{
				return b_hasSetStartupToDefault;
			}
			set
			{
				b_hasSetStartupToDefault = value;
			}
		}

		/// <summary>
		/// Occurs when on lower maximum action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onLowerMaximum;

		/// <summary>
		/// Occurs when on lower minimum action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onLowerMinimum;

		/// <summary>
		/// Occurs when on lower startup action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onLowerStartup;

		/// <summary>
		/// Occurs when on raise maximum action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onRaiseMaximum;

		/// <summary>
		/// Occurs when on raise minimum action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onRaiseMinimum;

		/// <summary>
		/// Occurs when on raise startup action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onRaiseStartup;

		/// <summary>
		/// Occurs when on set maximum action started.
		/// </summary>
		public Action<double> onSetMaximum;

		/// <summary>
		/// Occurs when on set maximum decibels action started.
		/// </summary>
		public Action<double> onSetMaximumDecibels;

		/// <summary>
		/// Occurs when on set maximum to default action started.
		/// </summary>
		public Action onSetMaximumToDefault;

		/// <summary>
		/// Occurs when on set minimum action started.
		/// </summary>
		public Action<double> onSetMinimum;

		/// <summary>
		/// Occurs when on set minimum decibels action started.
		/// </summary>
		public Action<double> onSetMinimumDecibels;

		/// <summary>
		/// Occurs when on set minimum to default action started.
		/// </summary>
		public Action onSetMinimumToDefault;

		/// <summary>
		/// Occurs when on set startup action started.
		/// </summary>
		public Action<double> onSetStartup;

		/// <summary>
		/// Occurs when on set startup decibels action started.
		/// </summary>
		public Action<double> onSetStartupDecibels;

		/// <summary>
		/// Occurs when on set startup to default action started.
		/// </summary>
		public Action onSetStartupToDefault;

		/// <summary>
		/// All six raise and lower methods read the "function" key. Each is gated only by its own
		/// handler, so a missing onLowerMaximum fails LowerMaximum even when onRaiseMaximum is set.
		/// </summary>
		public object LowerMaximum(IDictionary<string, DriverEntityValue> p) { if (onLowerMaximum == null) return DriverEntityCommandResult.Failure; onLowerMaximum(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		public object LowerMinimum(IDictionary<string, DriverEntityValue> p) { if (onLowerMinimum == null) return DriverEntityCommandResult.Failure; onLowerMinimum(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		public object LowerStartup(IDictionary<string, DriverEntityValue> p) { if (onLowerStartup == null) return DriverEntityCommandResult.Failure; onLowerStartup(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		public object RaiseMaximum(IDictionary<string, DriverEntityValue> p) { if (onRaiseMaximum == null) return DriverEntityCommandResult.Failure; onRaiseMaximum(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		public object RaiseMinimum(IDictionary<string, DriverEntityValue> p) { if (onRaiseMinimum == null) return DriverEntityCommandResult.Failure; onRaiseMinimum(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		public object RaiseStartup(IDictionary<string, DriverEntityValue> p) { if (onRaiseStartup == null) return DriverEntityCommandResult.Failure; onRaiseStartup(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		/// <summary>
		/// Keys differ between the relative and decibel setters: "maximum" here, "maximumDecibels"
		/// in the next method. Renaming a key breaks lookup of that action's parameter.
		/// </summary>
		public object SetMaximum(IDictionary<string, DriverEntityValue> p) { if (onSetMaximum == null) return DriverEntityCommandResult.Failure; onSetMaximum(SOLNOTECAction.getType<double>(p, "maximum")); return null; }
		public object SetMaximumDecibels(IDictionary<string, DriverEntityValue> p) { if (onSetMaximumDecibels == null) return DriverEntityCommandResult.Failure; onSetMaximumDecibels(SOLNOTECAction.getType<double>(p, "maximumDecibels")); return null; }
		/// <summary>
		/// The to-default actions read no parameters. The handler alone decides what the default
		/// is.
		/// </summary>
		public object SetMaximumToDefault(IDictionary<string, DriverEntityValue> p) { if (onSetMaximumToDefault == null) return DriverEntityCommandResult.Failure; onSetMaximumToDefault(); return null; }
		/// <summary>
		/// The "minimum" value goes to the handler without comparison to maximum or startup.
		/// </summary>
		public object SetMinimum(IDictionary<string, DriverEntityValue> p) { if (onSetMinimum == null) return DriverEntityCommandResult.Failure; onSetMinimum(SOLNOTECAction.getType<double>(p, "minimum")); return null; }
		public object SetMinimumDecibels(IDictionary<string, DriverEntityValue> p) { if (onSetMinimumDecibels == null) return DriverEntityCommandResult.Failure; onSetMinimumDecibels(SOLNOTECAction.getType<double>(p, "minimumDecibels")); return null; }
		public object SetMinimumToDefault(IDictionary<string, DriverEntityValue> p) { if (onSetMinimumToDefault == null) return DriverEntityCommandResult.Failure; onSetMinimumToDefault(); return null; }
		/// <summary>
		/// The "startup" value is passed through unchecked against minimum, maximum or
		/// startupRange.
		/// </summary>
		public object SetStartup(IDictionary<string, DriverEntityValue> p) { if (onSetStartup == null) return DriverEntityCommandResult.Failure; onSetStartup(SOLNOTECAction.getType<double>(p, "startup")); return null; }
		public object SetStartupDecibels(IDictionary<string, DriverEntityValue> p) { if (onSetStartupDecibels == null) return DriverEntityCommandResult.Failure; onSetStartupDecibels(SOLNOTECAction.getType<double>(p, "startupDecibels")); return null; }
		public object SetStartupToDefault(IDictionary<string, DriverEntityValue> p) { if (onSetStartupToDefault == null) return DriverEntityCommandResult.Failure; onSetStartupToDefault(); return null; }
	}
}

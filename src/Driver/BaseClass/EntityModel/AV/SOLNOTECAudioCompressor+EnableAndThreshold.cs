using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	[SOLNOTECApi("audioCompressor")]
	public partial class SOLNOTECAudioCompressor
	{

		/// <summary>
		/// Every has flag starts true, so the state or action counts as present unless it is set
		/// false.
		/// </summary>
		private bool b_hasIsEnabled = true;
		/// <summary>
		/// Represents whether the `isEnabled` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasIsEnabled
		{
			get
			{
				return b_hasIsEnabled;
			}
			set
			{
				b_hasIsEnabled = value;
			}
		}

		/// <summary>
		/// Plain storage; these setters raise no change notification.
		/// </summary>
		private bool b_isEnabled;
		/// <summary>
		/// Gets a value indicating whether this instance is enabled.
		/// </summary>
		/// <value><c>true</c> if this instance is enabled; otherwise, <c>false</c>.</value>
		public bool isEnabled
		{
			get
			{
				return b_isEnabled;
			}
			set
			{
				b_isEnabled = value;
			}
		}

		private bool b_hasThreshold = true;
		/// <summary>
		/// Represents whether the `threshold` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasThreshold
		{
			get
			{
				return b_hasThreshold;
			}
			set
			{
				b_hasThreshold = value;
			}
		}

		private double b_threshold;
		/// <summary>
		/// Gets the threshold.
		/// </summary>
		/// <value>The threshold.</value>
		public double threshold
		{
			get
			{
				return b_threshold;
			}
			set
			{
				b_threshold = value;
			}
		}

		private bool b_hasDisable = true;
		/// <summary>
		/// Represents whether the `disable` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasDisable
		{
			get
			{
				return b_hasDisable;
			}
			set
			{
				b_hasDisable = value;
			}
		}

		/// <summary>
		/// Occurs when on disable action started.
		/// </summary>
		public Action onDisable;

		private bool b_hasEnable = true;
		/// <summary>
		/// Represents whether the `enable` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasEnable
		{
			get
			{
				return b_hasEnable;
			}
			set
			{
				b_hasEnable = value;
			}
		}

		/// <summary>
		/// Occurs when on enable action started.
		/// </summary>
		public Action onEnable;

		private bool b_hasSetThreshold = true;
		/// <summary>
		/// Represents whether the `setThreshold` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetThreshold
		{
			get
			{
				return b_hasSetThreshold;
			}
			set
			{
				b_hasSetThreshold = value;
			}
		}

		/// <summary>
		/// Occurs when on set threshold action started.
		/// </summary>
		public Action<double> onSetThreshold;

		/// <summary>
		/// Each action returns Failure when no handler is attached, and null once the handler has
		/// run; exceptions from the handler pass to the caller.
		/// </summary>
		public object Disable(IDictionary<string, DriverEntityValue> p) { if (onDisable == null) return DriverEntityCommandResult.Failure; onDisable(); return null; }
		public object Enable(IDictionary<string, DriverEntityValue> p) { if (onEnable == null) return DriverEntityCommandResult.Failure; onEnable(); return null; }
		/// <summary>
		/// The value is read from the "threshold" parameter before the handler is called.
		/// </summary>
		public object SetThreshold(IDictionary<string, DriverEntityValue> p) { if (onSetThreshold == null) return DriverEntityCommandResult.Failure; onSetThreshold(SOLNOTECAction.getType<double>(p, "threshold")); return null; }
	}
}

using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// Exposes dynamic range compression to the entity model: each state has a value plus a
	/// has-flag, and each action has a has-flag plus a handler field. An action method fails when
	/// its handler is unassigned; otherwise it runs the handler and returns null.
	/// </summary>
	[SOLNOTECApi("audioDrc")]
	public class SOLNOTECAudioDrc
	{

		/// <summary>
		/// All has-flags start true, so every optional state and action is advertised until the
		/// driver clears the flag for a capability the device lacks.
		/// </summary>
		private bool b_hasIsDrcOn = true;
		/// <summary>
		/// Represents whether the `isDrcOn` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasIsDrcOn
		{
			get
			{
				return b_hasIsDrcOn;
			}
			set
			{
				b_hasIsDrcOn = value;
			}
		}

		private bool b_isDrcOn;
		/// <summary>
		/// Gets a value indicating whether this instance is drc on.
		/// </summary>
		/// <value><c>true</c> if this instance is drc on; otherwise, <c>false</c>.</value>
		public bool isDrcOn
		{
			get
			{
				return b_isDrcOn;
			}
			set
			{
				b_isDrcOn = value;
			}
		}

		private bool b_hasNightMode = true;
		/// <summary>
		/// Represents whether the `nightMode` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasNightMode
		{
			get
			{
				return b_hasNightMode;
			}
			set
			{
				b_hasNightMode = value;
			}
		}

		/// <summary>
		/// Starts at the enum's zero value, which is off.
		/// </summary>
		private SOLNOTECAudioDrcNightMode _nightMode;
		/// <summary>
		/// Gets the night mode.
		/// </summary>
		/// <value>The night mode.</value>
		public SOLNOTECAudioDrcNightMode nightMode
		{
			get
			{
				return _nightMode;
			}
			set
			{
				_nightMode = value;
			}
		}

		private bool b_hasDrcOff = true;
		/// <summary>
		/// Represents whether the `drcOff` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasDrcOff
		{
			get
			{
				return b_hasDrcOff;
			}
			set
			{
				b_hasDrcOff = value;
			}
		}

		/// <summary>
		/// Occurs when the drc off action started.
		/// </summary>
		public Action onDrcOff;

		private bool b_hasDrcOn = true;
		/// <summary>
		/// Represents whether the `drcOn` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasDrcOn
		{
			get
			{
				return b_hasDrcOn;
			}
			set
			{
				b_hasDrcOn = value;
			}
		}

		/// <summary>
		/// Occurs when the drc on action started.
		/// </summary>
		public Action onDrcOn;

		private bool b_hasSetNightMode = true;
		/// <summary>
		/// Represents whether the `setNightMode` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetNightMode
		{
			get
			{
				return b_hasSetNightMode;
			}
			set
			{
				b_hasSetNightMode = value;
			}
		}

		/// <summary>
		/// Occurs when the set night mode action started.
		/// </summary>
		public Action<SOLNOTECAudioDrcNightMode> onSetNightMode;

		private bool b_hasToggleDrc = true;
		/// <summary>
		/// Represents whether the `toggleDrc` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasToggleDrc
		{
			get
			{
				return b_hasToggleDrc;
			}
			set
			{
				b_hasToggleDrc = value;
			}
		}

		/// <summary>
		/// Occurs when the toggle drc action started.
		/// </summary>
		public Action onToggleDrc;

		/// <summary>
		/// Only the handler decides the outcome; hasDrcOff is not read here. Any exception from the
		/// handler reaches the caller.
		/// </summary>
		public object DrcOff(IDictionary<string, DriverEntityValue> p) { if (onDrcOff == null) return DriverEntityCommandResult.Failure; onDrcOff(); return null; }
		public object DrcOn(IDictionary<string, DriverEntityValue> p) { if (onDrcOn == null) return DriverEntityCommandResult.Failure; onDrcOn(); return null; }
		/// <summary>
		/// The "nightMode" key must match the action's parameter name. The converted value goes to
		/// the handler without further checks.
		/// </summary>
		public object SetNightMode(IDictionary<string, DriverEntityValue> p) { if (onSetNightMode == null) return DriverEntityCommandResult.Failure; onSetNightMode(SOLNOTECAction.getType<SOLNOTECAudioDrcNightMode>(p, "nightMode")); return null; }
		public object ToggleDrc(IDictionary<string, DriverEntityValue> p) { if (onToggleDrc == null) return DriverEntityCommandResult.Failure; onToggleDrc(); return null; }
	}
}

using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// Volume and mute state with its actions. Level is kept twice: as decibels with decibelRange,
	/// and as a relative value with relativeRange. The two pairs are independent fields, and
	/// nothing here converts between them.
	/// </summary>
	[SOLNOTECApi("audioLevel")]
	public class SOLNOTECAudioLevel : System.ComponentModel.INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Starts as its own new instance, so it is non-null unless the setter assigns null. Ranges
		/// are never shared between properties.
		/// </summary>
		private SOLNOTECRange _decibelRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the decibel range.
		/// </summary>
		/// <value>The decibel range.</value>
		public SOLNOTECRange decibelRange
		{
			get
			{
				return _decibelRange;
			}
			set
			{
				_decibelRange = value;
			}
		}

		private bool b_hasDecibels = true;
		/// <summary>
		/// Represents whether the `decibels` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasDecibels
		{
			get
			{
				return b_hasDecibels;
			}
			set
			{
				b_hasDecibels = value;
			}
		}

		/// <summary>
		/// Stored exactly as given. Nothing clamps it to decibelRange, so the driver must keep the
		/// two consistent.
		/// </summary>
		private double d_decibels;
		/// <summary>
		/// Gets the decibels.
		/// </summary>
		/// <value>The decibels.</value>
		public double decibels
		{
			get
			{
				return d_decibels;
			}
			set
			{
				d_decibels = value;
			}
		}

		private bool b_hasIsMuted = true;
		/// <summary>
		/// Represents whether the `isMuted` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasIsMuted
		{
			get
			{
				return b_hasIsMuted;
			}
			set
			{
				b_hasIsMuted = value;
			}
		}

		private bool b_isMuted;
		/// <summary>
		/// Gets a value indicating whether this instance is muted.
		/// </summary>
		/// <value><c>true</c> if this instance is muted; otherwise, <c>false</c>.</value>
		public bool isMuted
		{
			get
			{
				return b_isMuted;
			}
			set
			{
				b_isMuted = value;
			}
		}

		private bool b_hasMinIsNegativeInfinity = true;
		/// <summary>
		/// Represents whether the `minIsNegativeInfinity` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMinIsNegativeInfinity
		{
			get
			{
				return b_hasMinIsNegativeInfinity;
			}
			set
			{
				b_hasMinIsNegativeInfinity = value;
			}
		}

		/// <summary>
		/// A flag only. It changes neither decibels nor decibelRange.
		/// </summary>
		private bool b_minIsNegativeInfinity;
		/// <summary>
		/// Gets a value indicating whether this instance min is negative infinity.
		/// </summary>
		/// <value><c>true</c> if this instance min is negative infinity; otherwise, <c>false</c>.</value>
		public bool minIsNegativeInfinity
		{
			get
			{
				return b_minIsNegativeInfinity;
			}
			set
			{
				b_minIsNegativeInfinity = value;
			}
		}

		private bool b_hasMode = true;
		/// <summary>
		/// Represents whether the `mode` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMode
		{
			get
			{
				return b_hasMode;
			}
			set
			{
				b_hasMode = value;
			}
		}

		/// <summary>
		/// Holds the enum's zero value until set.
		/// </summary>
		private SOLNOTECAudioLevelMode _mode;
		/// <summary>
		/// Gets the mode.
		/// </summary>
		/// <value>The mode.</value>
		public SOLNOTECAudioLevelMode mode
		{
			get
			{
				return _mode;
			}
			set
			{
				_mode = value;
			}
		}

		private bool b_hasRelative = true;
		/// <summary>
		/// Represents whether the `relative` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRelative
		{
			get
			{
				return b_hasRelative;
			}
			set
			{
				b_hasRelative = value;
			}
		}

		/// <summary>
		/// Separate from decibels; setting one leaves the other unchanged. Update both when the
		/// device reports a new level.
		/// </summary>
		private double d_relative;
		/// <summary>
		/// Gets the relative.
		/// </summary>
		/// <value>The relative.</value>
		public double relative
		{
			get
			{
				return d_relative;
			}
			set
			{
				d_relative = value;
			}
		}

		/// <summary>
		/// Bounds for relative, independent of decibelRange.
		/// </summary>
		private SOLNOTECRange _relativeRange = new SOLNOTECRange();
		/// <summary>
		/// Gets the relative range.
		/// </summary>
		/// <value>The relative range.</value>
		public SOLNOTECRange relativeRange
		{
			get
			{
				return _relativeRange;
			}
			set
			{
				_relativeRange = value;
			}
		}

		private bool b_hasLower = true;
		/// <summary>
		/// Represents whether the `lower` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasLower
		{
			get
			{
				return b_hasLower;
			}
			set
			{
				b_hasLower = value;
			}
		}

		private bool b_hasMute = true;
		/// <summary>
		/// Represents whether the `mute` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasMute
		{
			get
			{
				return b_hasMute;
			}
			set
			{
				b_hasMute = value;
			}
		}

		private bool b_hasRaise = true;
		/// <summary>
		/// Represents whether the `raise` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRaise
		{
			get
			{
				return b_hasRaise;
			}
			set
			{
				b_hasRaise = value;
			}
		}

		private bool b_hasSetDecibels = true;
		/// <summary>
		/// Represents whether the `setDecibels` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetDecibels
		{
			get
			{
				return b_hasSetDecibels;
			}
			set
			{
				b_hasSetDecibels = value;
			}
		}

		private bool b_hasSetMode = true;
		/// <summary>
		/// Represents whether the `setMode` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetMode
		{
			get
			{
				return b_hasSetMode;
			}
			set
			{
				b_hasSetMode = value;
			}
		}

		private bool b_hasSetRelative = true;
		/// <summary>
		/// Represents whether the `setRelative` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetRelative
		{
			get
			{
				return b_hasSetRelative;
			}
			set
			{
				b_hasSetRelative = value;
			}
		}

		private bool b_hasSetToDefault = true;
		/// <summary>
		/// Represents whether the `setToDefault` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasSetToDefault
		{
			get
			{
				return b_hasSetToDefault;
			}
			set
			{
				b_hasSetToDefault = value;
			}
		}

		private bool b_hasToggleMute = true;
		/// <summary>
		/// Represents whether the `toggleMute` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasToggleMute
		{
			get
			{
				return b_hasToggleMute;
			}
			set
			{
				b_hasToggleMute = value;
			}
		}

		private bool b_hasUnmute = true;
		/// <summary>
		/// Represents whether the `unmute` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasUnmute
		{
			get
			{
				return b_hasUnmute;
			}
			set
			{
				b_hasUnmute = value;
			}
		}

		/// <summary>
		/// Occurs when on lower action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onLower;

		/// <summary>
		/// Occurs when on mute action started.
		/// </summary>
		public Action onMute;

		/// <summary>
		/// Occurs when on raise action started.
		/// </summary>
		public Action<SOLNOTECCommandFunction> onRaise;

		/// <summary>
		/// Occurs when on set decibels action started.
		/// </summary>
		public Action<double> onSetDecibels;

		/// <summary>
		/// Occurs when on set mode action started.
		/// </summary>
		public Action<SOLNOTECAudioLevelMode> onSetMode;

		/// <summary>
		/// Occurs when on set relative action started.
		/// </summary>
		public Action<double> onSetRelative;

		/// <summary>
		/// Occurs when on set to default action started.
		/// </summary>
		public Action onSetToDefault;

		/// <summary>
		/// Occurs when on toggle mute action started.
		/// </summary>
		public Action onToggleMute;

		/// <summary>
		/// Occurs when on unmute action started.
		/// </summary>
		public Action onUnmute;

		/// <summary>
		/// Lower and Raise receive a SOLNOTECCommandFunction read from the "function" key, so one
		/// handler serves all phases of the command. The handler must branch on the value it
		/// receives.
		/// </summary>
		public object Lower(IDictionary<string, DriverEntityValue> p) { if (onLower == null) return DriverEntityCommandResult.Failure; onLower(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		/// <summary>
		/// Mute, Unmute and ToggleMute ignore p. They fail when their own handler is unassigned,
		/// even if another mute handler is set.
		/// </summary>
		public object Mute(IDictionary<string, DriverEntityValue> p) { if (onMute == null) return DriverEntityCommandResult.Failure; onMute(); return null; }
		public object Raise(IDictionary<string, DriverEntityValue> p) { if (onRaise == null) return DriverEntityCommandResult.Failure; onRaise(SOLNOTECAction.getType<SOLNOTECCommandFunction>(p, "function")); return null; }
		/// <summary>
		/// The requested level goes to the handler as received, without clamping to decibelRange.
		/// </summary>
		public object SetDecibels(IDictionary<string, DriverEntityValue> p) { if (onSetDecibels == null) return DriverEntityCommandResult.Failure; onSetDecibels(SOLNOTECAction.getType<double>(p, "decibels")); return null; }
		public object SetMode(IDictionary<string, DriverEntityValue> p) { if (onSetMode == null) return DriverEntityCommandResult.Failure; onSetMode(SOLNOTECAction.getType<SOLNOTECAudioLevelMode>(p, "mode")); return null; }
		/// <summary>
		/// The "relative" value is likewise not clamped to relativeRange.
		/// </summary>
		public object SetRelative(IDictionary<string, DriverEntityValue> p) { if (onSetRelative == null) return DriverEntityCommandResult.Failure; onSetRelative(SOLNOTECAction.getType<double>(p, "relative")); return null; }
		public object SetToDefault(IDictionary<string, DriverEntityValue> p) { if (onSetToDefault == null) return DriverEntityCommandResult.Failure; onSetToDefault(); return null; }
		public object ToggleMute(IDictionary<string, DriverEntityValue> p) { if (onToggleMute == null) return DriverEntityCommandResult.Failure; onToggleMute(); return null; }
		public object Unmute(IDictionary<string, DriverEntityValue> p) { if (onUnmute == null) return DriverEntityCommandResult.Failure; onUnmute(); return null; }
	}
}

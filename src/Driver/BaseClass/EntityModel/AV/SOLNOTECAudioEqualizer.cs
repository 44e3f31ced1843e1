using System;
using System.Collections.Generic;
using Crestron.DeviceDrivers.EntityModel;
using Crestron.DeviceDrivers.EntityModel.Data;
using SOLNOTEC.SDK.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
	/// <summary>
	/// Preset state and a recall action. The preset is an arbitrary string rather than an enum, so
	/// the list of names comes from the driver.
	/// </summary>
	[SOLNOTECApi("audioEqualizer")]
	public class SOLNOTECAudioEqualizer
	{

		private bool b_hasPreset = true;
		/// <summary>
		/// Represents whether the `preset` state can be retrieved. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasPreset
		{
			get
			{
				return b_hasPreset;
			}
			set
			{
				b_hasPreset = value;
			}
		}

		/// <summary>
		/// Starts empty rather than null, so readers get a string even before the device reports a
		/// preset.
		/// </summary>
		private string s_preset = string.Empty;
		/// <summary>
		/// Gets the preset.
		/// </summary>
		/// <value>The preset.</value>
		public string preset
		{
			get
			{
				return s_preset;
			}
			set
			{
				s_preset = value;
			}
		}

		/// <summary>
		/// The setter replaces the list reference, so code holding the old list won't see later
		/// changes.
		/// </summary>
		private List<string> _supportedPresets = new List<string>();
		/// <summary>
		/// Gets the supported presets.
		/// </summary>
		/// <value>The supported presets.</value>
		public List<string> supportedPresets
		{
			get
			{
				return _supportedPresets;
			}
			set
			{
				_supportedPresets = value;
			}
		}

		private bool b_hasRecallPreset = true;
		/// <summary>
		/// Represents whether the `recallPreset` action can be called. This property is optional, and its existence is indicated via the boolean.
		/// </summary>
		public bool hasRecallPreset
		{
			get
			{
				return b_hasRecallPreset;
			}
			set
			{
				b_hasRecallPreset = value;
			}
		}

		/// <summary>
		/// Occurs when on recall preset action started.
		/// </summary>
		public Action<string> onRecallPreset;

		/// <summary>
		/// The "preset" value goes to the handler as received. It is not checked against
		/// supportedPresets, so the handler must cope with unknown names.
		/// </summary>
		public object RecallPreset(IDictionary<string, DriverEntityValue> p) { if (onRecallPreset == null) return DriverEntityCommandResult.Failure; onRecallPreset(SOLNOTECAction.getType<string>(p, "preset")); return null; }
	}
}

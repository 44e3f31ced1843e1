/*
 * Holds the state of one sub-light: its presence, visibility, on state, and a level with its
 * scale. It has no behaviour of its own.
 */
namespace SOLNOTEC.BaseClass
{
	public class SOLNOTECSubLight
	{
		bool m_isPresent;
		/// <summary>
		/// Starts shown, while isPresent, hasLevel and isOn start false.
		/// </summary>
		bool m_isShown = true;
		bool m_hasLevel;
		bool m_isOn;
		double m_level;
		/// <summary>
		/// Each sub-light gets its own scale instance unless the setter replaces it.
		/// </summary>
		SOLNOTECScale m_scale = new SOLNOTECScale();

		public SOLNOTECSubLight()
		{
		}

		public bool isPresent
		{
			get
			{
				return m_isPresent;
			}
			set
			{
				m_isPresent = value;
			}
		}

		public bool isShown
		{
			get
			{
				return m_isShown;
			}

			set
			{
				m_isShown = value;
			}
		}

		public bool hasLevel
		{
			get
			{
				return m_hasLevel;
			}
			set
			{
				m_hasLevel = value;
			}
		}

		public bool isOn
		{
			get
			{
				return m_isOn;
			}

			set
			{
				m_isOn = value;
			}
		}

		/// <summary>
		/// Get the Level of this light
		/// </summary>
		/// <value>The level.</value>
		public double level
		{
			get
			{
				return m_level;
			}

			set
			{
				m_level = value;
			}
		}

		public SOLNOTECScale scale
		{
			get
			{
				return m_scale;
			}

			set
			{
				m_scale = value;
			}
		}
	}
}

/*
 * Holds the state of an open/close/stop device with an optional position and tilt, each gated by a
 * has flag. Every command is an empty virtual hook that a subclass overrides to drive the device.
 * None of them updates position or tilt here.
 */
namespace SOLNOTEC.BaseClass
{
	public class SOLNOTECTriStateDevice : SOLNOTECBaseDeviceOpenCloseStop
	{
		double m_position;
		/// <summary>
		/// Each device gets its own position scale, and every has flag starts false.
		/// </summary>
		SOLNOTECScale m_positionScale = new SOLNOTECScale();
		bool m_hasPosition;
		bool m_hasTilt;
		double m_tilt;
		bool m_hasOpenTilt;
		bool m_hasCloseTilt;

		public SOLNOTECTriStateDevice()
		{

		}

		public double position
		{
			get
			{
				return m_position;
			}

			set
			{
				m_position = value;
			}
		}

		public SOLNOTECScale positionScale
		{
			get
			{
				return m_positionScale;
			}

			set
			{
				m_positionScale = value;
			}
		}

		public bool hasPosition
		{
			get
			{
				return m_hasPosition;
			}

			set
			{
				m_hasPosition = value;
			}
		}

		public bool hasTilt
		{
			get
			{
				return m_hasTilt;
			}

			set
			{
				m_hasTilt = value;
			}
		}

		public double tilt
		{
			get
			{
				return m_tilt;
			}

			set
			{
				m_tilt = value;
			}
		}

		public bool hasOpenTilt
		{
			get
			{
				return m_hasOpenTilt;
			}

			set
			{
				m_hasOpenTilt = value;
			}
		}

		public bool hasCloseTilt
		{
			get
			{
				return m_hasCloseTilt;
			}

			set
			{
				m_hasCloseTilt = value;
			}
		}

		public virtual void setOpen()
		{
			
		}

		public virtual void setClose()
		{
			
		}

		public virtual void setStop()
		{
			
		}

		/// <summary>
		/// The requested value is passed in, and the position property is left for the subclass to
		/// update.
		/// </summary>
		public virtual void setPosition(double value)
		{
			
		}

		public virtual void setTiltOpen()
		{
			
		}

		public virtual void setTiltClose()
		{
			
		}

		public virtual void setTiltPosition(double value)
		{
			
		}
	}
}

namespace SOLNOTEC.BaseClass
{
	public class SOLNOTECSwitchDevice : SOLNOTECBaseDevice
	{
		SOLNOTECSwitchCat m_cat;
		bool m_isDimmable;
		bool m_hasIntRamp;
		double m_I;
		SOLNOTECScale m_IScale = new SOLNOTECScale();
		long m_TT;
		/// <summary>
		/// Defaults to 1, so TTdevice equals TT until a unit is set.
		/// </summary>
		long m_TTunitMs = 1;

		public SOLNOTECSwitchDevice()
		{
		}

		public SOLNOTECSwitchCat Category
		{
			get
			{
				return m_cat;
			}
			set
			{
				m_cat = value;
			}
		}

		public bool isDimmable
		{
			get
			{
				return m_isDimmable;
			}

			set
			{
				m_isDimmable = value;
			}
		}

		public bool hasIntRamp
		{
			get
			{
				return m_hasIntRamp;
			}

			set
			{
				m_hasIntRamp = value;
			}
		}

		public double I
		{
			get
			{
				return m_I;
			}

			set
			{
				m_I = value;
			}
		}

		public SOLNOTECScale IScale
		{
			get
			{
				return m_IScale;
			}

			set
			{
				m_IScale = value;
			}
		}

		public long TT
		{
			get
			{
				return m_TT;
			}

			set
			{
				m_TT = value;
			}
		}

		public long TTunitMs
		{
			get
			{
				return m_TTunitMs;
			}

			set
			{
				m_TTunitMs = value;
			}
		}

		public long TTdevice
		{
			get
			{
				// Integer division truncates, so TT 2500 with TTunitMs 1000 gives 2. A zero or
				// negative unit returns TT unchanged.
				if(TTunitMs > 0)
				{
					return TT / TTunitMs;
				}
				return TT;
			}

			set
			{
				if(TTunitMs > 0)
				{
					TT = value * TTunitMs;
				}
				else
				{
					TT = value;
				}
			}
		}

		public void setOn(long fade)
		{
			onConsole?.Invoke($"Setting {Name} On (fade={fade})");
			TT = fade;
			setOn();
		}

		public void setOff(long fade)
		{
			onConsole?.Invoke($"Setting {Name} Off (fade={fade})");
			TT = fade;
			setOff();
		}

		public void setI(double i, long fade)
		{
			onConsole?.Invoke($"Setting {Name} I={i} (fade={fade})");
			I = i;
			TT = fade;
			setI();
		}

		public virtual void setOn()
		{
			
		}

		public virtual void setOff()
		{
			
		}

		public virtual void setI()
		{
			
		}

		public virtual void setIntUp()
		{
			
		}

		public virtual void setIntDown()
		{
			
		}

		public virtual void setIntStop()
		{
			
		}
	}
}

/*
 * Holds the state of a snow melt controller: a mode, optional slab and outdoor temperatures, and a
 * melt group range. Each optional value is paired with a has flag. isMelting and isEnabled derive
 * from mode alone, and ToString prints the temperatures only when their flags are set. setStart,
 * setStop and setMeltGroup are empty virtual hooks that subclasses override to reach the device.
 */
namespace SOLNOTEC.BaseClass
{
	public class SOLNOTECSnowMeltDevice : SOLNOTECBaseDevice
	{
		SOLNOTECSnowMeltMode m_mode;
		bool m_hasStartStop;
		bool m_useFahrenheit;
		bool m_hasSlabTemp;
		double m_slabTemp;
		bool m_hasOutdoorTemp;
		double m_outdoorTemp;
		bool m_hasMeltGroup;
		SOLNOTECRange m_meltGroup;

		public SOLNOTECSnowMeltDevice()
		{
			m_hasStartStop = true;
			m_useFahrenheit = true;
			// Melt groups run from 1 to 12 in steps of 1, starting at group 1. hasMeltGroup stays
			// false until it is set.
			m_meltGroup = new SOLNOTECRange()
			{
				min = 1,
				max = 12,
				step = 1,
				value = 1
			};
		}

		public SOLNOTECSnowMeltMode mode
		{
			get
			{
				return m_mode;
			}
			set
			{
				m_mode = value;
			}
		}

		public bool isMelting
		{
			get
			{
				return mode == SOLNOTECSnowMeltMode.melting;
			}
		}

		public bool isEnabled
		{
			get
			{
				// Melting counts as enabled too, and every other mode reads as disabled.
				return mode == SOLNOTECSnowMeltMode.idle || mode == SOLNOTECSnowMeltMode.melting;
			}
		}

		public bool hasStartStop
		{
			get
			{
				return m_hasStartStop;
			}

			set
			{
				m_hasStartStop = value;
			}
		}

		public bool useFahrenheit
		{
			get
			{
				return m_useFahrenheit;
			}

			set
			{
				m_useFahrenheit = value;
			}
		}

		public bool hasSlabTemp
		{
			get
			{
				return m_hasSlabTemp;
			}

			set
			{
				m_hasSlabTemp = value;
			}
		}

		public double slabTemp
		{
			get
			{
				return m_slabTemp;
			}

			set
			{
				m_slabTemp = value;
			}
		}

		public bool hasOutdoorTemp
		{
			get
			{
				return m_hasOutdoorTemp;
			}

			set
			{
				m_hasOutdoorTemp = value;
			}
		}

		public double outdoorTemp
		{
			get
			{
				return m_outdoorTemp;
			}

			set
			{
				m_outdoorTemp = value;
			}
		}

		public bool hasMeltGroup
		{
			get
			{
				return m_hasMeltGroup;
			}

			set
			{
				m_hasMeltGroup = value;
			}
		}

		public SOLNOTECRange meltGroup
		{
			get
			{
				return m_meltGroup;
			}

			set
			{
				m_meltGroup = value;
			}
		}

		public override string ToString()
		{
			// An unset temperature prints as undefined instead of its zero default.
			return $"{ID}\n{Name}\nMode : {mode}\nSlab : {(hasSlabTemp ? $"{slabTemp}" : "undefined")}\nOutdoor : {(hasOutdoorTemp ? $"{outdoorTemp}" : "undefined")}";
		}

		public virtual void setStart()
		{
			
		}

		public virtual void setStop()
		{
			
		}

		public virtual void setMeltGroup(int group)
		{
			
		}
	}
}

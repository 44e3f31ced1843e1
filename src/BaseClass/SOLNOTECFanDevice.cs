using System.Collections.Generic;

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A fan: on/off, speed within a range, direction, eco mode and presets.
    /// A driver overrides the set* methods to send the command to the fan.
    /// </summary>
    public class SOLNOTECFanDevice : SOLNOTECBaseDevice
    {
        public SOLNOTECFanDevice()
        {
            presets = new List<string>();
            speed = new SOLNOTECRange();
        }

        public bool hasSetSpeed { get; set; }
        public bool hasPresets { get; set; }
        public bool hasDirection { get; set; }
        public bool hasEco { get; set; }
        public bool isOn { get; set; }
        public bool isReverse { get; set; }
        public bool eco { get; set; }
        public string preset { get; set; }
        public List<string> presets { get; set; }

        /// <summary>
        /// The speed range of the fan; its value is the current speed.
        /// </summary>
        public SOLNOTECRange speed { get; set; }

        public virtual void setOn()
        {
        }

        public virtual void setOff()
        {
        }

        public virtual void setFanSpeed(long newSpeed)
        {
        }

        public virtual void setFanDirection(bool newReverse)
        {
        }

        public virtual void setFanEco(bool newEco)
        {
        }

        public virtual void setFanPreset(string newPreset)
        {
        }
    }
}

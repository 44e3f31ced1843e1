/*
 * Models an on/off low-cut feature as part of a partial class: an isOn state with a presence flag,
 * and Off, On and Toggle commands that each pass through to a delegate set by the driver. An
 * unassigned delegate makes the command return DriverEntityCommandResult.Failure; otherwise the
 * delegate runs and null is returned.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    [SOLNOTECApi("audioLowCut")]
    public partial class SOLNOTECAudioLowCut
    {
        private bool m_HasIsOn = true;
        /// <summary>
        /// Off, On and Toggle never change this field, so the handlers must write the new state
        /// here.
        /// </summary>
        private bool m_IsOn;
        private bool m_HasOff = true;
        public Action onOff;
        private bool m_HasOn = true;
        public Action onOn;
        private bool m_HasToggle = true;
        public Action onToggle;

        public bool hasIsOn
        {
            get { return m_HasIsOn; }
            set { m_HasIsOn = value; }
        }

        public bool isOn
        {
            get { return m_IsOn; }
            set { m_IsOn = value; }
        }

        public bool hasOff
        {
            get { return m_HasOff; }
            set { m_HasOff = value; }
        }

        public bool hasOn
        {
            get { return m_HasOn; }
            set { m_HasOn = value; }
        }

        public bool hasToggle
        {
            get { return m_HasToggle; }
            set { m_HasToggle = value; }
        }

        public object Off(IDictionary<string, DriverEntityValue> p) { if (onOff == null) return DriverEntityCommandResult.Failure; onOff(); return null; }
        public object On(IDictionary<string, DriverEntityValue> p) { if (onOn == null) return DriverEntityCommandResult.Failure; onOn(); return null; }
        /// <summary>
        /// onToggle is given no current state, so the handler has to work out which direction to
        /// switch.
        /// </summary>
        public object Toggle(IDictionary<string, DriverEntityValue> p) { if (onToggle == null) return DriverEntityCommandResult.Failure; onToggle(); return null; }
    }
}

using System;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using Crestron.DeviceDrivers.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECSpeakerProtection" />
    /// </summary>
    [SOLNOTECApi("speakerProtection")]
    public partial class SOLNOTECSpeakerProtection
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasIsOn
        /// </summary>
        public bool hasIsOn { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isOn
        /// </summary>
        public bool isOn { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasOff
        /// </summary>
        public bool hasOff { get; set; } = true;


        /// <summary>
        /// Defines the onOff
        /// </summary>
        public Action onOff;


        /// <summary>
        /// Gets or sets a value indicating whether hasOn
        /// </summary>
        public bool hasOn { get; set; } = true;


        /// <summary>
        /// Defines the onOn
        /// </summary>
        public Action onOn;

        /// <summary>
        /// Returns DriverEntityCommandResult.Failure when onOff is not attached; otherwise runs it
        /// and returns null. hasOff is not checked and isOn is not updated here.
        /// </summary>
        public object off() { if (onOff == null) return DriverEntityCommandResult.Failure; onOff(); return null; }
        /// <summary>
        /// Same contract as off, using onOn.
        /// </summary>
        public object on() { if (onOn == null) return DriverEntityCommandResult.Failure; onOn(); return null; }
    }
}

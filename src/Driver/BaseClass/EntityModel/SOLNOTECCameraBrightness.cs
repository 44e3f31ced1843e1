using System;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;

namespace SOLNOTEC.BaseClass.EntityModel
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECCameraBrightness" />
    /// </summary>
    [SOLNOTECApi("cameraBrightness")]
    public class SOLNOTECCameraBrightness
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasIsAutoAdjustEnabled
        /// </summary>
        public bool hasIsAutoAdjustEnabled { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isAutoAdjustEnabled
        /// </summary>
        public bool isAutoAdjustEnabled { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasLevel
        /// </summary>
        public bool hasLevel { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the level
        /// </summary>
        public double level { get; set; }


        /// <summary>
        /// Gets or sets the value of the levelRange
        /// </summary>
        public SOLNOTECRange levelRange { get; set; } = new SOLNOTECRange();


        /// <summary>
        /// Gets or sets a value indicating whether hasDisableAutoAdjust
        /// </summary>
        public bool hasDisableAutoAdjust { get; set; } = true;


        /// <summary>
        /// Defines the onDisableAutoAdjust
        /// </summary>
        public Action onDisableAutoAdjust;


        /// <summary>
        /// Gets or sets a value indicating whether hasEnableAutoAdjust
        /// </summary>
        public bool hasEnableAutoAdjust { get; set; } = true;


        /// <summary>
        /// Defines the onEnableAutoAdjust
        /// </summary>
        public Action onEnableAutoAdjust;


        /// <summary>
        /// Gets or sets a value indicating whether hasLower
        /// </summary>
        public bool hasLower { get; set; } = true;


        /// <summary>
        /// Defines the onLower
        /// </summary>
        public Action<SOLNOTECCommandFunction> onLower;


        /// <summary>
        /// Gets or sets a value indicating whether hasRaise
        /// </summary>
        public bool hasRaise { get; set; } = true;


        /// <summary>
        /// Defines the onRaise
        /// </summary>
        public Action<SOLNOTECCommandFunction> onRaise;


        /// <summary>
        /// Gets or sets a value indicating whether hasSet
        /// </summary>
        public bool hasSet { get; set; } = true;


        /// <summary>
        /// Defines the onSet
        /// </summary>
        public Action<double> onSet;
    }
}

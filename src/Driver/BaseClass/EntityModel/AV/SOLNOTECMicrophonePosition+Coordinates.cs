using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;
using Crestron.DeviceDrivers.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECMicrophonePosition" />
    /// </summary>
    [SOLNOTECApi("microphonePosition")]
    public partial class SOLNOTECMicrophonePosition
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasHorizontalActivePositions
        /// </summary>
        public bool hasHorizontalActivePositions { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the horizontalActivePositions
        /// </summary>
        public List<SOLNOTECMicrophonePositionHorizontalCoordinates> horizontalActivePositions { get; set; } = new List<SOLNOTECMicrophonePositionHorizontalCoordinates>();


        /// <summary>
        /// Gets or sets a value indicating whether hasHorizontalPosition
        /// </summary>
        public bool hasHorizontalPosition { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the horizontalPosition
        /// </summary>
        public SOLNOTECMicrophonePositionHorizontalCoordinates horizontalPosition { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasIsActivePositionsEnabled
        /// </summary>
        public bool hasIsActivePositionsEnabled { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isActivePositionsEnabled
        /// </summary>
        public bool isActivePositionsEnabled { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasRectangularActivePositions
        /// </summary>
        public bool hasRectangularActivePositions { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the rectangularActivePositions
        /// </summary>
        public List<SOLNOTECMicrophonePositionRectangularCoordinates> rectangularActivePositions { get; set; } = new List<SOLNOTECMicrophonePositionRectangularCoordinates>();


        /// <summary>
        /// Gets or sets a value indicating whether hasRectangularPosition
        /// </summary>
        public bool hasRectangularPosition { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the rectangularPosition
        /// </summary>
        public SOLNOTECMicrophonePositionRectangularCoordinates rectangularPosition { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasDisableActivePositions
        /// </summary>
        public bool hasDisableActivePositions { get; set; } = true;


        /// <summary>
        /// Defines the onDisableActivePositions
        /// </summary>
        public Action onDisableActivePositions;


        /// <summary>
        /// Gets or sets a value indicating whether hasEnableActivePositions
        /// </summary>
        public bool hasEnableActivePositions { get; set; } = true;


        /// <summary>
        /// Defines the onEnableActivePositions
        /// </summary>
        public Action onEnableActivePositions;

        /// <summary>
        /// Returns DriverEntityCommandResult.Failure when no handler is attached; otherwise runs
        /// the handler and returns null. hasDisableActivePositions is not consulted, so only an
        /// attached handler decides the outcome. The handler is a public field, so assigning it
        /// replaces any earlier handler. An exception thrown by the handler reaches the caller.
        /// </summary>
        public object disableActivePositions() { if (onDisableActivePositions == null) return DriverEntityCommandResult.Failure; onDisableActivePositions(); return null; }
        /// <summary>
        /// Same contract as disableActivePositions, using onEnableActivePositions;
        /// hasEnableActivePositions is not checked and isActivePositionsEnabled is not changed
        /// here.
        /// </summary>
        public object enableActivePositions() { if (onEnableActivePositions == null) return DriverEntityCommandResult.Failure; onEnableActivePositions(); return null; }
    }

    /// <summary>
    /// Defines the <see cref="SOLNOTECMicrophonePositionHorizontalCoordinates" />
    /// </summary>
    [SOLNOTECApi("microphonePosition:HorizontalCoordinates")]
    public class SOLNOTECMicrophonePositionHorizontalCoordinates
    {
        /// <summary>
        /// Gets or sets the value of the Azimuth
        /// </summary>
        public double Azimuth { get; set; }


        /// <summary>
        /// Gets or sets the value of the Elevation
        /// </summary>
        public double Elevation { get; set; }
    }

    /// <summary>
    /// Defines the <see cref="SOLNOTECMicrophonePositionRectangularCoordinates" />
    /// </summary>
    [SOLNOTECApi("microphonePosition:RectangularCoordinates")]
    public class SOLNOTECMicrophonePositionRectangularCoordinates
    {
        /// <summary>
        /// Gets or sets the value of the X
        /// </summary>
        public double X { get; set; }


        /// <summary>
        /// Gets or sets the value of the Y
        /// </summary>
        public double Y { get; set; }


        /// <summary>
        /// Gets or sets the value of the Z
        /// </summary>
        public double Z { get; set; }
    }
}

/*
 * Models a camera zoom. The command methods pass calls to on* delegates, returning
 * DriverEntityCommandResult.Failure when one is unset and null after calling it. State properties
 * hold level, field of view and optical or digital mode, with their ranges and has* flags;
 * levelMin and levelMax are read from levelRange.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECImageZoom
    {
        #region Member Properties
        public Action<bool> onIn { get; set; }
        public Action<bool> onOut { get; set; }
        public Action<decimal> onSetFieldOfView { get; set; }
        public Action<decimal> onSetLevel { get; set; }
        public Action<SOLNOTECImageZoomZoomMode> onSetMode { get; set; }
        public double fieldOfView { get; set; }
        public double level { get; set; }
        public SOLNOTECImageZoomZoomMode mode { get; set; }
        public List<SOLNOTECImageZoomZoomMode> supportedModes { get; set; }
        public SOLNOTECRange fieldOfViewRange { get; set; }
        public SOLNOTECRange levelRange { get; set; }
        /// <summary>
        /// Falls back to 0 when levelRange is null, so reading it never throws. For example,
        /// levelRange {min 1, max 10} gives levelMin 1 and levelMax 10, while no range gives 0 for
        /// both.
        /// </summary>
        public double levelMin { get { return levelRange?.min ?? 0; } }
        public double levelMax { get { return levelRange?.max ?? 0; } }
        public SOLNOTECRange speedRange { get; set; }
        public bool hasFieldOfView { get; set; }
        public bool hasIn { get; set; }
        public bool hasLevel { get; set; }
        public bool hasMode { get; set; }
        public bool hasOut { get; set; }
        public bool hasSetFieldOfView { get; set; }
        public bool hasSetLevel { get; set; }
        public bool hasSetMode { get; set; }
        public bool hasSupportedModes { get; set; }
        #endregion
        #region Member Methods
        public object ZoomIn(bool bump) { if (onIn == null) return DriverEntityCommandResult.Failure; onIn(bump); return null; }
        public object ZoomOut(bool bump) { if (onOut == null) return DriverEntityCommandResult.Failure; onOut(bump); return null; }
        /// <summary>
        /// fieldOfView is not checked against fieldOfViewRange before being forwarded.
        /// </summary>
        public object SetFieldOfView(decimal fieldOfView) { if (onSetFieldOfView == null) return DriverEntityCommandResult.Failure; onSetFieldOfView(fieldOfView); return null; }
        /// <summary>
        /// level is not clamped to levelMin..levelMax; the delegate receives it as given.
        /// </summary>
        public object SetZoomLevel(decimal level) { if (onSetLevel == null) return DriverEntityCommandResult.Failure; onSetLevel(level); return null; }
        public object SetZoomMode(SOLNOTECImageZoomZoomMode mode) { if (onSetMode == null) return DriverEntityCommandResult.Failure; onSetMode(mode); return null; }
        #endregion
    }

    public enum SOLNOTECImageZoomZoomMode
    {
        optical,
        digital
    }
}

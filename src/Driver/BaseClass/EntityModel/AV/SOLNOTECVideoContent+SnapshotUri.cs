using System;
using System.Collections.Generic;
using SOLNOTEC.BaseClass.Attributes;
using SOLNOTEC.BaseClass;
using SOLNOTEC.BaseClass.EntityModel;

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    /// <summary>
    /// Defines the <see cref="SOLNOTECVideoContent" />
    /// </summary>
    [SOLNOTECApi("videoContent")]
    public class SOLNOTECVideoContent
    {
        /// <summary>
        /// Gets or sets a value indicating whether hasIsFreezeFrameActive
        /// </summary>
        public bool hasIsFreezeFrameActive { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isFreezeFrameActive
        /// </summary>
        public bool isFreezeFrameActive { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasIsHidden
        /// </summary>
        public bool hasIsHidden { get; set; } = true;


        /// <summary>
        /// Gets or sets a value indicating whether isHidden
        /// </summary>
        public bool isHidden { get; set; }


        /// <summary>
        /// Gets or sets a value indicating whether hasSnapshotUriList
        /// </summary>
        public bool hasSnapshotUriList { get; set; } = true;


        /// <summary>
        /// Gets or sets the value of the snapshotUriList
        /// </summary>
        public List<SOLNOTECVideoContentSnapshotUri> snapshotUriList { get; set; } = new List<SOLNOTECVideoContentSnapshotUri>();


        /// <summary>
        /// Gets or sets a value indicating whether hasFreeze
        /// </summary>
        public bool hasFreeze { get; set; } = true;


        /// <summary>
        /// Defines the onFreeze
        /// </summary>
        public Action onFreeze;


        /// <summary>
        /// Gets or sets a value indicating whether hasHide
        /// </summary>
        public bool hasHide { get; set; } = true;


        /// <summary>
        /// Defines the onHide
        /// </summary>
        public Action onHide;


        /// <summary>
        /// Gets or sets a value indicating whether hasTakeSnapshot
        /// </summary>
        public bool hasTakeSnapshot { get; set; } = true;


        /// <summary>
        /// Defines the onTakeSnapshot
        /// </summary>
        public Action onTakeSnapshot;


        /// <summary>
        /// Gets or sets a value indicating whether hasToggleFreeze
        /// </summary>
        public bool hasToggleFreeze { get; set; } = true;


        /// <summary>
        /// Defines the onToggleFreeze
        /// </summary>
        public Action onToggleFreeze;


        /// <summary>
        /// Gets or sets a value indicating whether hasToggleHide
        /// </summary>
        public bool hasToggleHide { get; set; } = true;


        /// <summary>
        /// Defines the onToggleHide
        /// </summary>
        public Action onToggleHide;


        /// <summary>
        /// Gets or sets a value indicating whether hasUnfreeze
        /// </summary>
        public bool hasUnfreeze { get; set; } = true;


        /// <summary>
        /// Defines the onUnfreeze
        /// </summary>
        public Action onUnfreeze;


        /// <summary>
        /// Gets or sets a value indicating whether hasUnhide
        /// </summary>
        public bool hasUnhide { get; set; } = true;


        /// <summary>
        /// Defines the onUnhide
        /// </summary>
        public Action onUnhide;
    }

    /// <summary>
    /// Defines the <see cref="SOLNOTECVideoContentSnapshotUri" />
    /// </summary>
    [SOLNOTECApi("videoContent:SnapshotUri")]
    public partial class SOLNOTECVideoContentSnapshotUri
    {
        /// <summary>
        /// Gets or sets the value of the Uri
        /// </summary>
        public string Uri { get; set; } = string.Empty;


        /// <summary>
        /// Gets or sets the value of the Width
        /// </summary>
        public Int64 Width { get; set; }


        /// <summary>
        /// Gets or sets the value of the Height
        /// </summary>
        public Int64 Height { get; set; }
    }
}

namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using Newtonsoft.Json.Linq;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public partial class SOLNOTECVideoContentSnapshotUri
    {
        #region Member Properties

        /// <summary>
        /// Gets or sets the unique identifier of the snapshot.
        /// </summary>
        public int index { get; set; }

        /// <summary>
        /// Gets or sets the URI where the snapshot can be retrieved.
        /// </summary>
        public string uri { get; set; }

        #endregion
    }
}

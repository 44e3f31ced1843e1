namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    /// <summary>
    /// Container for multiple SOLNOTECPowerBank nodes.
    /// </summary>
    public class SOLNOTECPowerBankContainer
    {
        #region Member Properties

        /// <summary>
        /// Collection of power banks within this container.
        /// </summary>
        public Dictionary<int, SOLNOTECPowerBank> powerBanks { get; set; } = new Dictionary<int, SOLNOTECPowerBank>();

        /// <summary>
        /// Logging action for console output.
        /// </summary>
        public Action<string> onConsole { get; set; }

        /// <summary>
        /// Indicates availability per index.
        /// </summary>
        public bool hasPowerBanks { get; set; }

        /// <summary>
        /// Order in which the power banks are switched on.
        /// </summary>
        public List<string> powerOnSequence { get; set; }

        /// <summary>
        /// powerOnSequence starts as null, unlike powerBanks, which starts as an empty dictionary.
        /// </summary>
        public bool hasPowerOnSequence { get; set; }

        /// <summary>
        /// onSetPowerOnSequence takes one string while the sequence is a list, so converting
        /// between them is the handler's concern.
        /// </summary>
        public bool hasSetPowerOnSequence { get; set; }

        /// <summary>
        /// Runs when the host sets the power-on sequence.
        /// </summary>
        public Action<string> onSetPowerOnSequence { get; set; }

        #endregion
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECShadeTiltPosition
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onClose { get; set; }
        public Action onJogClosed { get; set; }
        public Action onJogDown { get; set; }
        public Action onJogOpen { get; set; }
        public Action onJogUp { get; set; }
        public Action onOpen { get; set; }
        public Action onStop { get; set; }
        public Action onTiltDown { get; set; }
        public Action onTiltUp { get; set; }
        public bool hasClose { get; set; }
        public bool hasJogClosed { get; set; }
        public bool hasJogDown { get; set; }
        public bool hasJogOpen { get; set; }
        public bool hasJogUp { get; set; }
        public bool hasOpen { get; set; }
        public bool hasStop { get; set; }
        public bool hasTiltDown { get; set; }
        public bool hasTiltUp { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

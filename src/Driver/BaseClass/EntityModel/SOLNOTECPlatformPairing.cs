namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECPlatformPairing
    {
        #region Member Properties
        public Action onDisablePairing { get; set; }
        public Action onEnablePairing { get; set; }
        public bool isPairing { get; set; }
        public bool hasIsPairing { get; set; }
        public bool hasDisablePairing { get; set; }
        public bool hasEnablePairing { get; set; }
        #endregion
    }
}

namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPlatformEthernetController
    {
        #region Member Properties
        public bool hasAddDevice { get; set; }
        public bool hasRemoveDevice { get; set; }
        #endregion
    }
}

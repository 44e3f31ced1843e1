namespace SOLNOTEC.BaseClass.EntityModel
{
    public class SOLNOTECPlatformWirelessController
    {
        #region Member Properties
        public bool hasRemoveDevice { get; set; }
        #endregion
    }
}

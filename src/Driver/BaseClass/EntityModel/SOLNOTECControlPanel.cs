/*
 * Holds a control panel's lock state and flags and exposes the lock commands as methods.
 * DisablePanelLock and EnablePanelLock run their callback and return null, or return
 * DriverEntityCommandResult.Failure when no callback is attached. invokeonIsPanelLocked reports a
 * new lock state to onIsPanelLocked.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;

    public class SOLNOTECControlPanel
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<bool> onIsPanelLocked { get; set; }
        public Action onDisablePanelLock { get; set; }
        public Action onEnablePanelLock { get; set; }
        public bool isPanelLocked { get; set; }
        public bool hasIsPanelLocked { get; set; }
        public bool hasDisablePanelLock { get; set; }
        public bool hasEnablePanelLock { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsPanelLocked(bool param)
        {
            onIsPanelLocked?.Invoke(param);
        }
        #endregion-----------------------------------------
        #region Methods
        /// <summary>
        /// Neither command method changes isPanelLocked or reads hasDisablePanelLock or
        /// hasEnablePanelLock; the method runs its callback whatever those hold.
        /// </summary>
        public object DisablePanelLock() { if (onDisablePanelLock == null) return DriverEntityCommandResult.Failure; onDisablePanelLock(); return null; }
        public object EnablePanelLock() { if (onEnablePanelLock == null) return DriverEntityCommandResult.Failure; onEnablePanelLock(); return null; }
        #endregion
    }
}

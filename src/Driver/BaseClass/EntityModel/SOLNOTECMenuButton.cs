/*
 * Holds the availability flags of a set of menu and navigation buttons, plus the callback each
 * button press runs. There are no invoke or command methods here, so the holder checks a has flag
 * and calls the callback directly. Invoking a null Action throws, so that caller has to guard
 * against unset callbacks itself.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECMenuButton
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onBack { get; set; }
        public Action onClear { get; set; }
        public Action onDown { get; set; }
        public Action onExit { get; set; }
        public Action onHome { get; set; }
        public Action onInfo { get; set; }
        public Action onLeft { get; set; }
        public Action onMenu { get; set; }
        public Action onOptions { get; set; }
        public Action onPageDown { get; set; }
        public Action onPageUp { get; set; }
        public Action onPopupMenu { get; set; }
        public Action onRight { get; set; }
        public Action onSearch { get; set; }
        public Action onSelect { get; set; }
        public Action onSettings { get; set; }
        public Action onTopMenu { get; set; }
        public Action onUp { get; set; }
        /// <summary>
        /// Each flag pairs by name with a callback above, for example hasSelect with onSelect.
        /// Setting a flag neither attaches nor checks the callback.
        /// </summary>
        public bool hasBack { get; set; }
        public bool hasClear { get; set; }
        public bool hasDown { get; set; }
        public bool hasEnter { get; set; }
        public bool hasExit { get; set; }
        public bool hasHome { get; set; }
        public bool hasInfo { get; set; }
        public bool hasLeft { get; set; }
        public bool hasMenu { get; set; }
        public bool hasOptions { get; set; }
        public bool hasPageDown { get; set; }
        public bool hasPageUp { get; set; }
        public bool hasPopupMenu { get; set; }
        public bool hasRight { get; set; }
        public bool hasSearch { get; set; }
        public bool hasSelect { get; set; }
        public bool hasSettings { get; set; }
        public bool hasTopMenu { get; set; }
        public bool hasUp { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

/*
 * Holds a scene controller's cycling and automation states, its numbered-scene range, applicable
 * scene types and scene dictionary, with has flags and callbacks for each scene and automation
 * command. The two invoke methods report cycling and automation state changes to onIsCycling and
 * onIsAutomationActive. Each skips a null callback and stores nothing in isCycling or
 * isAutomationActive. Every scene callback takes an int as its first argument.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECSceneController
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action<int> onClearScene { get; set; }
        public Action<int, string> onCreateScene { get; set; }
        public Action<bool> onIsCycling { get; set; }
        /// <summary>
        /// onRecallScene and onSaveScene take two ints, and onCreateScene and onRenameScene take an
        /// int and a string. The meaning of each argument position is fixed by whoever calls them.
        /// </summary>
        public Action<int, int> onRecallScene { get; set; }
        public Action<int> onRemoveScene { get; set; }
        public Action<int, string> onRenameScene { get; set; }
        public Action<int, int> onSaveScene { get; set; }
        public Action<bool> onIsAutomationActive { get; set; }
        public Action onDisableAutomation { get; set; }
        public Action onEnableAutomation { get; set; }
        public Action onStartCycling { get; set; }
        public Action onStopCycling { get; set; }
        /// <summary>
        /// onToggleAutomation takes an int, while onEnableAutomation and onDisableAutomation take
        /// nothing.
        /// </summary>
        public Action<int> onToggleAutomation { get; set; }
        public bool isCycling { get; set; }
        public bool isAutomationActive { get; set; }
        public SOLNOTECRange numberedScenes { get; set; }
        public List<SOLNOTECSceneControllerSceneType> numberedScenesApplicableTypes { get; set; }
        /// <summary>
        /// scenes is keyed by string and starts null. SOLNOTECSceneControllerScene has no members,
        /// so an entry carries nothing beyond its key.
        /// </summary>
        public Dictionary<string, SOLNOTECSceneControllerScene> scenes { get; set; }
        public bool hasClearScene { get; set; }
        public bool hasCreateScene { get; set; }
        public bool hasIsCycling { get; set; }
        public bool hasNumberedScenes { get; set; }
        public bool hasNumberedScenesApplicableTypes { get; set; }
        public bool hasRecallScene { get; set; }
        public bool hasRemoveScene { get; set; }
        public bool hasRenameScene { get; set; }
        public bool hasSaveScene { get; set; }
        public bool hasScenes { get; set; }
        public bool hasIsAutomationActive { get; set; }
        public bool hasDisableAutomation { get; set; }
        public bool hasEnableAutomation { get; set; }
        public bool hasStartCycling { get; set; }
        public bool hasStopCycling { get; set; }
        public bool hasToggleAutomation { get; set; }
        #endregion
        #region public void invoke methods---------------------
        public void invokeonIsCycling(bool param)
        {
            onIsCycling?.Invoke(param);
        }
        public void invokeonIsAutomationActive(bool param)
        {
            onIsAutomationActive?.Invoke(param);
        }
        #endregion-----------------------------------------
    }

    /// <summary>
    /// A stored scene (an entry of scenes); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECSceneControllerScene
    {
    }

    /// <summary>
    /// What a scene controls (numberedScenesApplicableTypes; the type a scene is recalled or saved for).
    /// </summary>
    public enum SOLNOTECSceneControllerSceneType
    {
        /// <summary>
        /// Casting these to int gives lighting 0, shades 1, media 2 and climate 3, so reordering
        /// them changes those numbers.
        /// </summary>
        lighting,
        shades,
        media,
        climate
    }
}

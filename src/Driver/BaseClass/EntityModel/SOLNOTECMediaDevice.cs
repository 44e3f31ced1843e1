namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.SDK.EntityModel;

    public class SOLNOTECMediaDevice : INotifyPropertyChanged
    {
        #region Member Properties
        public event PropertyChangedEventHandler PropertyChanged;
        public Action<SOLNOTECAction> onGuide { get; set; }
        public Action<SOLNOTECAction> onLast { get; set; }
        public Action<SOLNOTECAction> onPause { get; set; }
        public Action<SOLNOTECAction> onPlay { get; set; }
        public Action<SOLNOTECAction> onPrevious { get; set; }
        public Action<SOLNOTECAction> onRewind { get; set; }
        public Action<SOLNOTECAction> onSkipBackward { get; set; }
        public Action<SOLNOTECAction> onSkipForward { get; set; }
        public Action<SOLNOTECAction> onStop { get; set; }
        public Action<ushort, string, SOLNOTECMediaDeviceNodeSelectorType, string, bool> onRoute { get; set; }
        public Dictionary<string, SOLNOTECMediaDeviceActiveRoute> activeRoutes { get; set; }
        public Dictionary<string, SOLNOTECMediaDeviceAvailableRoute> availableRoutes { get; set; }
        public Dictionary<string, SOLNOTECMediaDeviceConnector> connectors { get; set; }
        public Dictionary<string, SOLNOTECMediaDeviceNodeSubContainer> nodeSubContainers { get; set; }
        public Dictionary<string, SOLNOTECMediaDeviceNode> nodes { get; set; }
        public bool hasActiveRoutes { get; set; }
        public bool hasAvailableRoutes { get; set; }
        public bool hasConnectors { get; set; }
        public bool hasNodeSubContainers { get; set; }
        public bool hasNodes { get; set; }
        public bool hasRoute { get; set; }
        #endregion
        #region Member Methods
        public object Route(ushort channel, string connectorId, SOLNOTECMediaDeviceNodeSelectorType nodeSelectorType, string nodeId, bool subscribe) { if (onRoute == null) return DriverEntityCommandResult.Failure; onRoute(channel, connectorId, nodeSelectorType, nodeId, subscribe); return null; }
        #endregion
    }

    /// <summary>
    /// A route in use (an entry of activeRoutes); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECMediaDeviceActiveRoute
    {
    }

    /// <summary>
    /// A route that can be made (an entry of availableRoutes); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECMediaDeviceAvailableRoute
    {
    }

    /// <summary>
    /// A physical connector of the device (an entry of connectors); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECMediaDeviceConnector
    {
    }

    /// <summary>
    /// A signal node of the device (an entry of nodes); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECMediaDeviceNode
    {
    }

    /// <summary>
    /// A group of nodes (an entry of nodeSubContainers); no caller reads or writes a member yet.
    /// </summary>
    public class SOLNOTECMediaDeviceNodeSubContainer
    {
    }

    public enum SOLNOTECMediaDeviceNodeSelectorType
    {
        connector,
        node
    }
}

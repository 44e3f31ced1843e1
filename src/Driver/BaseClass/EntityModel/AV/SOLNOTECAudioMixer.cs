/*
 * Models an audio mixer as string-keyed nodes, each holding its own string-keyed crosspoints that
 * carry a gain and a disabled flag. Commands pull node ids and a gain out of the command's
 * parameter dictionary through SOLNOTECAction.getType and hand them to delegates set by the
 * driver. A missing delegate yields DriverEntityCommandResult.Failure, and a completed call yields
 * null. No command edits nodes or crosspoints, so the driver must update that data to report any
 * change.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.SDK.EntityModel;

    [SOLNOTECApi("audioMixer")]
    public class SOLNOTECAudioMixer
    {
        private bool m_MinIsNegativeInfinity;
        /// <summary>
        /// Starts as a new SOLNOTECRange instance rather than null, and SetCrosspointGain never
        /// compares a gain against it.
        /// </summary>
        private SOLNOTECRange m_GainRange = new SOLNOTECRange();
        private bool m_HasMinIsNegativeInfinity = true;
        private bool m_HasNodes = true;
        /// <summary>
        /// The setter replaces the whole dictionary, so a reference taken earlier from the getter
        /// still points to the old one and misses later entries.
        /// </summary>
        private Dictionary<string, SOLNOTECAudioMixerNode> m_Nodes = new Dictionary<string, SOLNOTECAudioMixerNode>();
        private bool m_HasDisableAutoMix = true;
        public Action<string> onDisableAutoMix;
        private bool m_HasDisableMixChannel = true;
        public Action<string, string> onDisableMixChannel;
        private bool m_HasEnableAutoMix = true;
        public Action<string> onEnableAutoMix;
        private bool m_HasEnableMixChannel = true;
        public Action<string, string> onEnableMixChannel;
        private bool m_HasSetCrosspointGain = true;
        public Action<string, string, double> onSetCrosspointGain;

        public SOLNOTECRange gainRange
        {
            get { return m_GainRange; }
            set { m_GainRange = value; }
        }

        public bool hasMinIsNegativeInfinity
        {
            get { return m_HasMinIsNegativeInfinity; }
            set { m_HasMinIsNegativeInfinity = value; }
        }

        public bool minIsNegativeInfinity
        {
            get { return m_MinIsNegativeInfinity; }
            set { m_MinIsNegativeInfinity = value; }
        }

        public bool hasNodes
        {
            get { return m_HasNodes; }
            set { m_HasNodes = value; }
        }

        public Dictionary<string, SOLNOTECAudioMixerNode> nodes
        {
            get { return m_Nodes; }
            set { m_Nodes = value; }
        }

        public bool hasDisableAutoMix
        {
            get { return m_HasDisableAutoMix; }
            set { m_HasDisableAutoMix = value; }
        }

        public bool hasDisableMixChannel
        {
            get { return m_HasDisableMixChannel; }
            set { m_HasDisableMixChannel = value; }
        }

        public bool hasEnableAutoMix
        {
            get { return m_HasEnableAutoMix; }
            set { m_HasEnableAutoMix = value; }
        }

        public bool hasEnableMixChannel
        {
            get { return m_HasEnableMixChannel; }
            set { m_HasEnableMixChannel = value; }
        }

        public bool hasSetCrosspointGain
        {
            get { return m_HasSetCrosspointGain; }
            set { m_HasSetCrosspointGain = value; }
        }

        /// <summary>
        /// Only the "nodeId" entry is read from p; any other entries are ignored. The id is not
        /// checked against nodes.
        /// </summary>
        public object DisableAutoMix(IDictionary<string, DriverEntityValue> p) { if (onDisableAutoMix == null) return DriverEntityCommandResult.Failure; onDisableAutoMix(SOLNOTECAction.getType<string>(p, "nodeId")); return null; }
        /// <summary>
        /// "inputNodeId" is read first and "outputNodeId" second, and they are passed in that
        /// order. Nothing checks that either id exists in nodes.
        /// </summary>
        public object DisableMixChannel(IDictionary<string, DriverEntityValue> p) { if (onDisableMixChannel == null) return DriverEntityCommandResult.Failure; onDisableMixChannel(SOLNOTECAction.getType<string>(p, "inputNodeId"), SOLNOTECAction.getType<string>(p, "outputNodeId")); return null; }
        public object EnableAutoMix(IDictionary<string, DriverEntityValue> p) { if (onEnableAutoMix == null) return DriverEntityCommandResult.Failure; onEnableAutoMix(SOLNOTECAction.getType<string>(p, "nodeId")); return null; }
        public object EnableMixChannel(IDictionary<string, DriverEntityValue> p) { if (onEnableMixChannel == null) return DriverEntityCommandResult.Failure; onEnableMixChannel(SOLNOTECAction.getType<string>(p, "inputNodeId"), SOLNOTECAction.getType<string>(p, "outputNodeId")); return null; }
        /// <summary>
        /// The gain is read as a double and passed on without clamping. For example, inputNodeId
        /// "in1", outputNodeId "out1" and gain -6.0 arrive as onSetCrosspointGain("in1", "out1",
        /// -6.0), whatever gainRange holds.
        /// </summary>
        public object SetCrosspointGain(IDictionary<string, DriverEntityValue> p) { if (onSetCrosspointGain == null) return DriverEntityCommandResult.Failure; onSetCrosspointGain(SOLNOTECAction.getType<string>(p, "inputNodeId"), SOLNOTECAction.getType<string>(p, "outputNodeId"), SOLNOTECAction.getType<double>(p, "gain")); return null; }
    }

    [SOLNOTECApi("audioMixer:CrosspointData")]
    public class SOLNOTECAudioMixerCrosspointData
    {
        /// <summary>
        /// Plain holder: Gain starts at 0 and Disabled at false. Nothing here links Disabled to
        /// EnableMixChannel or DisableMixChannel.
        /// </summary>
        private double m_Gain;
        private bool m_Disabled;

        public double Gain
        {
            get { return m_Gain; }
            set { m_Gain = value; }
        }

        public bool Disabled
        {
            get { return m_Disabled; }
            set { m_Disabled = value; }
        }
    }

    [SOLNOTECApi("audioMixer:Node")]
    public class SOLNOTECAudioMixerNode
    {
        /// <summary>
        /// This field has no initializer, so it stays null until assigned, unlike the mixer's
        /// gainRange, which starts as a new instance.
        /// </summary>
        private SOLNOTECRange m_GainRangeOverride;
        private bool m_IsAutoMixEnabled;
        /// <summary>
        /// Keyed by string, with one entry per crosspoint of this node. As with nodes, the setter
        /// swaps in a whole new dictionary.
        /// </summary>
        private Dictionary<string, SOLNOTECAudioMixerCrosspointData> m_Crosspoints = new Dictionary<string, SOLNOTECAudioMixerCrosspointData>();

        public SOLNOTECRange GainRangeOverride
        {
            get { return m_GainRangeOverride; }
            set { m_GainRangeOverride = value; }
        }

        public bool IsAutoMixEnabled
        {
            get { return m_IsAutoMixEnabled; }
            set { m_IsAutoMixEnabled = value; }
        }

        public Dictionary<string, SOLNOTECAudioMixerCrosspointData> Crosspoints
        {
            get { return m_Crosspoints; }
            set { m_Crosspoints = value; }
        }
    }
}

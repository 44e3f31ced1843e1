/*
 * Models consumable parts as a string-keyed dictionary of items. Each item carries a type, name,
 * units, a current value, countdown and resettable flags, two replacement thresholds and a status
 * string. The only command, resetItem, passes an item key to onResetItem. It returns
 * DriverEntityCommandResult.Failure when no handler is set, and null after the handler runs.
 */
namespace SOLNOTEC.BaseClass.EntityModel.AV
{
    using System;
    using System.Collections.Generic;
    using Crestron.DeviceDrivers.EntityModel;

    [SOLNOTECApi("consumable")]
    public class SOLNOTECConsumable
    {
        private bool m_HasItems = true;
        /// <summary>
        /// Setting items replaces the whole dictionary, so code still holding the old one from the
        /// getter will not see later entries.
        /// </summary>
        private Dictionary<string, SOLNOTECConsumableConsumableItem> m_Items = new Dictionary<string, SOLNOTECConsumableConsumableItem>();
        private bool m_HasResetItem = true;
        public Action<string> onResetItem;

        public bool hasItems
        {
            get { return m_HasItems; }
            set { m_HasItems = value; }
        }

        public Dictionary<string, SOLNOTECConsumableConsumableItem> items
        {
            get { return m_Items; }
            set { m_Items = value; }
        }

        public bool hasResetItem
        {
            get { return m_HasResetItem; }
            set { m_HasResetItem = value; }
        }

        /// <summary>
        /// The key is not looked up in items and IsResettable is not checked, so the handler must
        /// refuse keys it cannot reset. Value is not changed here.
        /// </summary>
        public object resetItem(string item) { if (onResetItem == null) return DriverEntityCommandResult.Failure; onResetItem(item); return null; }
    }

    [SOLNOTECApi("consumable:ConsumableItem")]
    public class SOLNOTECConsumableConsumableItem
    {
        /// <summary>
        /// The string fields start as empty strings and Value and both thresholds start at 0, so an
        /// item added without its fields set still holds these values.
        /// </summary>
        private string m_Type = string.Empty;
        private string m_Name = string.Empty;
        private string m_Units = string.Empty;
        private double m_Value;
        /// <summary>
        /// These are stored flags only. Nothing in this class compares Value with
        /// ReplaceSoonThreshold or ReplaceNowThreshold or derives Status from them, so Status
        /// changes only when someone sets it.
        /// </summary>
        private bool m_IsCountdown;
        private bool m_IsResettable;
        private double m_ReplaceSoonThreshold;
        private double m_ReplaceNowThreshold;
        private string m_Status = string.Empty;

        public string Type
        {
            get { return m_Type; }
            set { m_Type = value; }
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public string Units
        {
            get { return m_Units; }
            set { m_Units = value; }
        }

        public double Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public bool IsCountdown
        {
            get { return m_IsCountdown; }
            set { m_IsCountdown = value; }
        }

        public bool IsResettable
        {
            get { return m_IsResettable; }
            set { m_IsResettable = value; }
        }

        public double ReplaceSoonThreshold
        {
            get { return m_ReplaceSoonThreshold; }
            set { m_ReplaceSoonThreshold = value; }
        }

        public double ReplaceNowThreshold
        {
            get { return m_ReplaceNowThreshold; }
            set { m_ReplaceNowThreshold = value; }
        }

        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }
}

/*
 * Defines what a thermostat extension must provide. It supplies a label and icon. It sets up
 * attributes, properties with heat and cool ranges, actions and events. It builds, initializes and
 * updates its UI and switches mode with an optional trigger. It reports console text, exceptions,
 * setpoint changes and mode changes through settable callbacks.
 */
using System;

using SOLNOTEC.BaseClass;

namespace SOLNOTEC.SDK.Extension {
    public interface IThermostat {
        int totalIDs { get; set; }

        Action<string> onConsole { get; set; }
        Action<string, Exception> onException { get; set; }
        Action onHeatSetpointChanged { get; set; }
        Action onCoolSetpointChanged { get; set; }
        Action onAutoSetpointChanged { get; set; }
        Action onSetpointChanged { get; set; }
        Action<string> onModeChanged { get; set; }

        string getLabel();
        string getIcon();
        void Dispose();
        void establishAttributes();
        void retrieveAttributes();
        void establishProperties(SOLNOTECRange heat, SOLNOTECRange cool);
        void establishActions();
        void establishEvents();
        string createUI(int indent);
        void initializeUI();
        void updateUI(bool visible = true, bool enabled = true);
        void setMode(string mode, bool trigger = true);
        void updateDeviceValues();
        void removeProperties();
        double getDouble();
        long getLong();
    }
}

/*
 * Turns a tri-state device into a set of UI controls. It builds buttons for close, open, stop and
 * any tilt commands, and long sliders for position and tilt when the device reports those
 * features. Each control calls straight into the device when it is used. refresh works the other
 * way, copying the device's current position and tilt into the sliders. items() hands the base
 * class the controls in a fixed order, buttons first and sliders last, and leaves out any slider
 * that was never built.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device {
    public partial class CPLLCSDKDeviceMount : CPLLCSDKDeviceExtension, ICPLLCDevice, ICPLLCDeviceExtension, IDisposable {
        /// <summary>
        /// Kept because refresh reads the device's name, position and tilt long after construction.
        /// </summary>
        private readonly SOLNOTECTriStateDevice device;

        /// <summary>
        /// A mount served by a tri-state device: Previous closes, Next opens, Left stops, Right tilts
        /// (as the device has open/close tilt), the Position and Tilt sliders set its position and tilt.
        /// </summary>
        public CPLLCSDKDeviceMount(ICPLLCOwner owner, SOLNOTECTriStateDevice device) : base(owner, device) {
            this.device = device;
            Previous = new CPLLCSDKExtensionUIButton(owner, "Close", device.setClose);
            Next = new CPLLCSDKExtensionUIButton(owner, "Open", device.setOpen);
            Left = new List<CPLLCSDKExtensionUIButton> { new CPLLCSDKExtensionUIButton(owner, "Stop", device.setStop) };
            // Right always starts as a list, never null, so getItems can loop over it. If the
            // device has neither tilt, it stays empty and adds no buttons.
            Right = new List<CPLLCSDKExtensionUIButton>();
            if (device.hasOpenTilt) {
                Right.Add(new CPLLCSDKExtensionUIButton(owner, "TiltOpen", device.setTiltOpen));
            }
            if (device.hasCloseTilt) {
                Right.Add(new CPLLCSDKExtensionUIButton(owner, "TiltClose", device.setTiltClose));
            }
            if (device.hasPosition) {
                // The handler sends the value to the device and returns that same value unchanged.
                // Without hasPosition, Position stays null and items() skips it.
                Position = new CPLLCSDKExtensionUISlider<long>(owner, "Position", value => { device.setPosition(value); return value; });
            }
            if (device.hasTilt) {
                Tilt = new CPLLCSDKExtensionUISlider<long>(owner, "Tilt", value => { device.setTiltPosition(value); return value; });
            }
        }

        public CPLLCSDKExtensionUIButton Previous { get; private set; }

        public CPLLCSDKExtensionUIButton Next { get; private set; }

        public List<CPLLCSDKExtensionUIButton> Left { get; private set; }

        public List<CPLLCSDKExtensionUIButton> Right { get; private set; }

        public CPLLCSDKExtensionUISlider<long> Position { get; private set; }

        public CPLLCSDKExtensionUISlider<long> Tilt { get; private set; }

        /// <summary>
        /// Concat keeps the order Previous, Next, Left, Right, then Position and Tilt.
        /// </summary>
        protected override IEnumerable<CPLLCSDKExtensionUIBase> items() {
            return getItems().Concat<CPLLCSDKExtensionUIBase>(itemsSliderInteger());
        }

        /// <summary>
        /// Both sliders are optional, so each one is updated only if it exists.
        /// </summary>
        protected override void refresh() {
            onConsole?.Invoke($"Updating {device.Name} position {device.position} tilt {device.tilt}");
            if (Position != null) {
                // Math.Round rounds halves to even by default, so 42.5 becomes 42 and 43.5 becomes
                // 44 before the cast to long.
                Position.Value = (long)Math.Round(device.position);
            }
            if (Tilt != null) {
                Tilt.Value = (long)Math.Round(device.tilt);
            }
        }

        IEnumerable<CPLLCSDKExtensionUIButton> getItems() {
            if (this.Previous != null) {
                yield return this.Previous;
            }
            if (this.Next != null) {
                yield return this.Next;
            }

            foreach (CPLLCSDKExtensionUIButton ui in this.Left) {
                yield return ui;
            }

            foreach (CPLLCSDKExtensionUIButton ui in this.Right) {
                yield return ui;
            }
        }

        IEnumerable<CPLLCSDKExtensionUISlider<long>> itemsSliderInteger() {
            if (this.Position != null) {
                yield return this.Position;
            }
            if (this.Tilt != null) {
                yield return this.Tilt;
            }
        }
    }
}

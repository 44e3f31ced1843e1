/*
 * Holds a numeric keypad's key flags, key callbacks and entered text. Digit keys have one flag
 * each, from hasNumber0 to hasNumber9, but share the single onNumber callback, which takes a long.
 * Nothing here updates text or calls a callback; the holder does both and must skip null
 * callbacks, since invoking a null Action throws.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;
    using Crestron.DeviceDrivers.EntityModel;
    using Crestron.DeviceDrivers.EntityModel.Data;
    using SOLNOTEC.BaseClass.SOLNOTECEnum;

    public class SOLNOTECNumericKeypad
    {
        #region Member Properties
        public Action<string> onConsole { get; set; }
        public Action onAsterisk { get; set; }
        public Action onBackspace { get; set; }
        public Action onComma { get; set; }
        public Action<long> onNumber { get; set; }
        public Action onNumberClear { get; set; }
        public Action onNumberDash { get; set; }
        public Action onNumberEnter { get; set; }
        public Action onNumberPeriod { get; set; }
        public Action onPound { get; set; }
        /// <summary>
        /// text is a plain string with no initializer, so it reads as null until assigned, and
        /// hasText does not change that.
        /// </summary>
        public string text { get; set; }
        public bool hasAsterisk { get; set; }
        public bool hasBackspace { get; set; }
        public bool hasComma { get; set; }
        public bool hasPound { get; set; }
        public bool hasText { get; set; }
        public bool hasNumber0 { get; set; }
        public bool hasNumber1 { get; set; }
        public bool hasNumber2 { get; set; }
        public bool hasNumber3 { get; set; }
        public bool hasNumber4 { get; set; }
        public bool hasNumber5 { get; set; }
        public bool hasNumber6 { get; set; }
        public bool hasNumber7 { get; set; }
        public bool hasNumber8 { get; set; }
        public bool hasNumber9 { get; set; }
        public bool hasNumberClear { get; set; }
        public bool hasNumberDash { get; set; }
        public bool hasNumberEnter { get; set; }
        public bool hasNumberPeriod { get; set; }
        #endregion
        #region public void invoke methods---------------------
        #endregion-----------------------------------------
    }
}

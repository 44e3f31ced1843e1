/*
 * Holds a device component's label, made of a number and a text, each with a has* flag saying
 * whether it is given, and names both properties as string constants.
 */
namespace SOLNOTEC.BaseClass.EntityModel
{
    using System;

    public class SOLNOTECDeviceComponentLabel
    {
        #region Member Properties
        public long number { get; set; }
        public string text { get; set; }
        public bool hasNumber { get; set; }
        public bool hasText { get; set; }
        #endregion
    }

    public static class SOLNOTECDeviceComponentLabelProperties
    {
        public const string NUMBER = "number";
        public const string TEXT = "text";
    }
}

using System.Globalization;

namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// A numeric range with its current value: minimum, maximum, step and value.
    /// </summary>
    public class SOLNOTECRange
    {
        public double min { get; set; }
        public double max { get; set; }
        public double step { get; set; }
        public double value { get; set; }

        /// <summary>
        /// Renders every field, so that two ranges compare equal as text only when they are equal.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}..{1} step {2} = {3}", min, max, step, value);
        }
    }
}

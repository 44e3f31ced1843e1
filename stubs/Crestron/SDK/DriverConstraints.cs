// Stand-in for the host SDK (Crestron.DeviceDrivers.SDK): the valid values of extension data.
namespace Crestron.DeviceDrivers.SDK
{
    /// <summary>
    /// Lowest and highest value, step and scale of a numeric extension data value.
    /// </summary>
    public class DriverConstraints
    {
        public DriverConstraints(double min, double max, double step, double scale)
        {
            Min = min;
            Max = max;
            Step = step;
            Scale = scale;
        }

        public double Min { get; private set; }
        public double Max { get; private set; }
        public double Step { get; private set; }
        public double Scale { get; private set; }

        /// <summary>
        /// A value is valid between Min and Max, on a Step from Min.
        /// </summary>
        public bool Allows(double value)
        {
            return value >= Min && value <= Max && (Step <= 0 || System.Math.Abs(System.Math.IEEERemainder(value - Min, Step)) < 1e-9);
        }
    }
}

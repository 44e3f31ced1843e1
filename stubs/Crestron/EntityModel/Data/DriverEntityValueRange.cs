// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Data): the valid range of a numeric property.
namespace Crestron.DeviceDrivers.EntityModel.Data
{
    /// <summary>
    /// Lower and upper bound and step of a numeric value; a null member is unbounded.
    /// </summary>
    public class DriverEntityValueRange
    {
        public DriverEntityValueRange()
        {
        }

        public DriverEntityValueRange(double? lower, double? upper, double? step)
        {
            this.lower = lower;
            this.upper = upper;
            this.step = step;
        }

        public double? lower { get; set; }
        public double? upper { get; set; }
        public double? step { get; set; }

        public override string ToString()
        {
            return $"[{lower}..{upper} step {step}]";
        }
    }
}

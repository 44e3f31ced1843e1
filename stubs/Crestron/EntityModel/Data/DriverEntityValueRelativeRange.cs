// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel.Data): the step of a relative (0..1) value.
namespace Crestron.DeviceDrivers.EntityModel.Data
{
    /// <summary>
    /// The step by which a relative value moves; null leaves the step to the host.
    /// </summary>
    public class DriverEntityValueRelativeRange
    {
        public DriverEntityValueRelativeRange(double? step)
        {
            this.step = step;
        }

        public double? step { get; private set; }

        public override string ToString()
        {
            return $"[relative step {step}]";
        }
    }
}

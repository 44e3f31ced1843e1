// Stand-in for the host SDK (Crestron.DeviceDrivers.EntityModel): the result of a command the host executes.
namespace Crestron.DeviceDrivers.EntityModel
{
    /// <summary>
    /// What a command answers when it could not be carried out; a null result means success.
    /// </summary>
    public sealed class DriverEntityCommandResult
    {
        public static readonly DriverEntityCommandResult Failure = new DriverEntityCommandResult("Failure");

        private DriverEntityCommandResult(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

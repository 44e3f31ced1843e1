namespace SOLNOTEC.BaseClass
{
    /// <summary>
    /// The category of a switch device.
    /// </summary>
    public enum SOLNOTECSwitchCat
    {
        light,
        load,
        fan
    }
}

namespace SOLNOTEC.BaseClass.SOLNOTECEnum
{
    /// <summary>
    /// The alarm state of a security system zone: no alarm, alarm triggered, or triggered and silenced.
    /// </summary>
    public enum SOLNOTECZoneAlarmState
    {
        normal,
        alarm,
        silenced
    }
}

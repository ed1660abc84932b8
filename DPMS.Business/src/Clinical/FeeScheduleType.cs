namespace DPMS.Business.Clinical
{
    /// <summary>
    /// The fee schedule kinds that fee amounts care about, numbered as ScheduleType stores them:
    /// the standard schedule (1) and the discount schedule derived from it (2), whose amounts
    /// follow the standard ones.
    /// </summary>
    public enum FeeScheduleType
    {
        Standard = 1,
        NonStandard = 2
    }
}

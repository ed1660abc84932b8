namespace DPMS.Business.Insurance
{
    /// <summary>
    /// TFeeSchedule.ScheduleType values as plain ints.
    /// </summary>
    public static class ScheduleType
    {
        public const int CAP = (int)TFeeSchedule.FeeScheduleTypes.CAPITATION_FEE;
        public const int DISCOUNT = (int)TFeeSchedule.FeeScheduleTypes.DISCOUNT_PERCENT_FEE;
    }
}

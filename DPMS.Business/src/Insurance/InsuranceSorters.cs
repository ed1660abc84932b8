/*
 * Orders fee schedules with FeeID 1001 first, then the rest by ScheduleName using string.Compare.
 */
namespace DPMS.Business.Insurance
{
    public static class InsuranceSorters
    {
        public static int FeeScheduleSort(TFeeSchedule x, TFeeSchedule y)
        {
            if (x.FeeID == 1001)
            {
                return y.FeeID == 1001 ? 0 : -1;
            }

            if (y.FeeID == 1001)
            {
                return 1;
            }

            return string.Compare(x.ScheduleName, y.ScheduleName);
        }
    }
}

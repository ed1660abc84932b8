/*
 * Creates new fee schedule objects or loads one by its ID, passing each call straight to
 * TFeeSchedule.
 */
namespace DPMS.Business.Insurance
{
    public class FeeScheduleService : IFeeScheduleService
    {
        public IFeeSchedule NewTFeeSchedule()
        {
            return TFeeSchedule.NewTFeeSchedule();
        }

        public IFeeSchedule GetByFeeID(int feeScheduleID)
        {
            return TFeeSchedule.GetByFeeID(feeScheduleID);
        }
    }
}

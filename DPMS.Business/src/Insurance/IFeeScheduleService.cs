/*
 * Creates new fee schedules and looks up existing ones by FeeID.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IFeeScheduleService
    {
        IFeeSchedule NewTFeeSchedule();

        IFeeSchedule GetByFeeID(int feeScheduleID);
    }
}

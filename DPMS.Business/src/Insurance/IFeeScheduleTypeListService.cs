
/*
 * Returns every fee schedule type, or a single one by ScheduleTypeID.
 */
namespace DPMS.Business.Insurance
{
    public interface IFeeScheduleTypeListService
    {
        IFeeScheduleTypeList All();

        IFeeScheduleType GetByScheduleTypeID(int scheduleTypeID);
    }
}

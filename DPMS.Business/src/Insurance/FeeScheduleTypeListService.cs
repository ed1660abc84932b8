/*
 * Serves fee schedule types out of TFeeScheduleTypeList's shared cache rather than querying on
 * each call.
 */
using System.Linq;

namespace DPMS.Business.Insurance
{
    public class FeeScheduleTypeListService : IFeeScheduleTypeListService
    {
        public IFeeScheduleTypeList All()
        {
            return (IFeeScheduleTypeList)TFeeScheduleTypeList.All;
        }
        public IFeeScheduleType GetByScheduleTypeID(int scheduleTypeID)
        {
            // First throws when no cached type has this ID, rather than returning null.
            return TFeeScheduleTypeList.All.First(x => x.ScheduleTypeID == scheduleTypeID);
        }
    }
}

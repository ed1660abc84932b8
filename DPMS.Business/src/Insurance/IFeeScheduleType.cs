/*
 * A kind of fee schedule: an ID, a description, and two independent flags for insurance-group and
 * patient use. Both flags can be true at once.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IFeeScheduleType
    {
        bool InsGroupSchedule
        {
            get;
            set;
        }

        bool PatientSchedule
        {
            get;
            set;
        }

        string ScheduleTypeDescription
        {
            get;
            set;
        }

        int ScheduleTypeID
        {
            get;
            set;
        }
    }
}

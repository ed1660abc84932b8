/*
 * Fee schedule record: editable name, type, office, discount text and co-pay flag, a read-only
 * FeeID and DisplayTitle, and boolean checks for cap plans and discount-off plans.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IFeeSchedule
    {
        DateTime Dtmodfd
        {
            get;
            set;
        }

        int FeeID { get; }

        bool IsCapPlan();

        bool IsDiscOffPlan();

        int OfficeID
        {
            get;
            set;
        }

        /// <summary>
        /// PerDiscount is held as a string, not as a number.
        /// </summary>
        string PerDiscount
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        string ScheduleName
        {
            get;
            set;
        }

        int ScheduleType
        {
            get;
            set;
        }
        bool AcceptsCoPay { get; set; }
        
        string DisplayTitle { get; }
    }
}

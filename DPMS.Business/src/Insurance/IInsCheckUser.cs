/*
 * Pairs a check with a user ID and an office, plus an OpenStatus flag and a save call. Every
 * property is settable.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsCheckUser
    {
        int CheckID
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        bool OpenStatus
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        string UserID
        {
            get;
            set;
        }
    }
}

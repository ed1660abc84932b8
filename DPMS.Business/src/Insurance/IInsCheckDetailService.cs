/*
 * Creates check detail objects and lists the details belonging to a given check.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsCheckDetailService
    {
        IInsCheckDetail NewTInsCheckDetail();

        IInsCheckDetailList GetByCheckID(int CheckID);
    }
}

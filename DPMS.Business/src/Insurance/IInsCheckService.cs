/*
 * Creates check objects. GetByCheckID returns the check's detail list, not the check itself.
 */
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public interface IInsCheckService
    {
        IInsCheck NewTInsCheck();

        IInsCheckDetailList GetByCheckID(int CheckID);
    }
}

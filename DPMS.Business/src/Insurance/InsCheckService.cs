/*
 * Creates new insurance check objects; its GetByCheckID returns the check's detail list, exactly
 * as InsCheckDetailService does.
 */
namespace DPMS.Business.Insurance
{
    public class InsCheckService : IInsCheckService
    {
        public IInsCheckDetailList GetByCheckID(int CheckID)
        {
            return TInsCheckDetailList.GetByCheckID(CheckID);
        }

        public IInsCheck NewTInsCheck()
        {
            return TInsCheck.NewTInsCheck();
        }
    }
}

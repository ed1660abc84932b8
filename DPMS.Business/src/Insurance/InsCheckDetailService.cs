/*
 * Loads the detail lines of one insurance check by check ID, and creates new, empty detail
 * objects.
 */
namespace DPMS.Business.Insurance
{
    public class InsCheckDetailService : IInsCheckDetailService
    {

        public IInsCheckDetailList GetByCheckID(int CheckID)
        {
            return TInsCheckDetailList.GetByCheckID(CheckID);
        }

        public IInsCheckDetail NewTInsCheckDetail()
        {
            return TInsCheckDetail.NewTInsCheckDetail();
        }
    }
}

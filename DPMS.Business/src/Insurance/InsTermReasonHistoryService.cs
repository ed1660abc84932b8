/*
 * Gives callers a new, empty insurance termination reason history object through the service
 * interface.
 */
namespace DPMS.Business.Insurance
{
    public class InsTermReasonHistoryService : IInsTermReasonHistoryService
    {
        public IInsTermReasonHistory NewTInsTermReasonHistory()
        {
            return TInsTermReasonHistory.NewTInsTermReasonHistory();
        }
    }
}

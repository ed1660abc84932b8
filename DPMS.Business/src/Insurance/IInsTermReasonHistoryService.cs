
/*
 * Hands out new IInsTermReasonHistory instances.
 */
namespace DPMS.Business.Insurance
{
    public interface IInsTermReasonHistoryService
    {
        IInsTermReasonHistory NewTInsTermReasonHistory();
    }
}

/*
 * Declares a factory that hands out a new IRecallHistoryDetail instance.
 */
namespace DPMS.Business.Personal
{
    public interface IRecallHistoryDetailService
    {
        #region Method List
        IRecallHistoryDetail NewTRecallHistoryDetail();
        #endregion
    }
}

/*
 * Declares a factory that hands out a new IRecallHistoryHeader instance.
 */
namespace DPMS.Business.Personal
{
    public interface IRecallHistoryHeaderService
    {
        #region Method List
        IRecallHistoryHeader NewTRecallHistoryHeader();
        #endregion
    }
}

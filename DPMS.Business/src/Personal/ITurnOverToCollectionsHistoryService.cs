/*
 * Declares a factory that hands out a new ITurnOverToCollectionsHistory instance.
 */
namespace DPMS.Business.Personal
{
    public interface ITurnOverToCollectionsHistoryService
    {
        #region Method List
        ITurnOverToCollectionsHistory NewTTurnOverToCollectionsHistory();
        #endregion
    }
}

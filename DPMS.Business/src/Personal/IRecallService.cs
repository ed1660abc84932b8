/*
 * Declares a factory that hands out a new IRecall instance.
 */
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Personal
{
    public interface IRecallService
    {
        #region Method List
        IRecall NewTRecall();
        #endregion
    }
}

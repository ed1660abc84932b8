/*
 * Declares a factory that hands out a new IRef instance.
 */
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Personal
{
    public interface IRefService
    {
        #region Method List
        IRef NewTRef();
        #endregion
    }
}

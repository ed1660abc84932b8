/*
 * Declares an internal factory that hands out new IPhoneNumber instances.
 */
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Personal
{
    internal interface IPhoneNumberService
    {
        #region Method List
        IPhoneNumber NewTPhoneNumber();
        #endregion
    }
}

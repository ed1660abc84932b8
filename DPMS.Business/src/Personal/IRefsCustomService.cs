/*
 * Declares a factory that hands out a new IRefsCustom instance and declares nothing else.
 */
using System.Collections.Generic;
using DPMS.Business.Interfaces;
using DPMS.Business.Security;

namespace DPMS.Business.Personal
{
    public interface IRefsCustomService
    {
        #region Method List
        IRefsCustom NewTRefsCustom();

        #endregion
    }
}

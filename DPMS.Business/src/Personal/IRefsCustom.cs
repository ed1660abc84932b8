using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Since CSLAs cannot be used as method parameters, this dumb class acts as its proxy since 
    /// it has all the needed properties but contains no behavior
    /// </summary>
    public interface IRefsCustom
    {
        #region Properties

        /// <summary>
        /// RefID is read-only; RefActive hides an entry without deleting it.
        /// </summary>
        DateTime Dtmodfd { get; set; }

        bool RefActive { get; set; }

        string RefDescription { get; set; }

        int RefID { get; }
        #endregion

        #region Methods

        /// <summary>
        /// Exists to create the list
        /// </summary>
        /// <returns></returns>
        ICRUD SaveForRecordSetSupport();

        #endregion
    }
}

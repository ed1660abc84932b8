using System.Collections.Generic;

namespace DPMS.Business.Insurance.Providers
{
    /// <summary>
    /// Supplies the list of insurance procedure codes
    /// </summary>
    public interface IProcedureListProvider
    {
        /// <summary>
        /// Returns a sequence, which may be evaluated lazily by the implementer; enumerate once if
        /// repeated calls are costly.
        /// </summary>
        IEnumerable<ITInsProcCode> GetProcedureCodes();
    }
}

using DPMS.Business.Financial;      
using System.Collections.Generic;

namespace DPMS.Business.Services
{
    //This class is a service defined for use by EodTransUpdater to keep the code for updating EOD transactions together and not driven by CSLA
    public interface IEodTransUpdaterService
    {
        /// <summary>
        /// Builds the transaction list string passed to the end-of-day stored procedure.
        /// </summary>
        string GetAffectedTransNumbers(IEnumerable<TAR> unpostedPayments);
    }
}

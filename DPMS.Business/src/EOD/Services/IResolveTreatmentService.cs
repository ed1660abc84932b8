namespace DPMS.Business.EOD.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using DPMS.Business.Treatment;

    /// <summary>
    /// Resolves a patient's unresolved treatment at end of day, each group by the outcome its key names.
    /// </summary>
    public interface IResolveTreatmentService
    {
        void ResolveTreatment(IEnumerable<IGrouping<string, TDentalUnresolvedTreatmentInfo>> TxLstGrp, int patsNumber);
    }
}

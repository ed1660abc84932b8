/*
 * Resolves a patient's unresolved treatment in groups. Each group's key chooses a resolver status,
 * and its items are converted to plans and resolved in a single call per group.
 */
using DPMS.Business.Treatment;
using System.Linq;
using System.Collections.Generic;

namespace DPMS.Business.EOD.Services
{
    public class ResolveTreatmentService : IResolveTreatmentService
    {
        #region IResolveTreatmentService Members
        /// <summary>
        /// The key is matched exactly against four strings. Any other key keeps the default, so a
        /// group keyed "Other" is resolved as completed.
        /// </summary>
        public void ResolveTreatment(IEnumerable<IGrouping<string, TDentalUnresolvedTreatmentInfo>> TxLstGrp, int patsNumber)
        {
            foreach (var key in TxLstGrp)
            {
                TreatmentResolver.TxStatus txStatus = TreatmentResolver.TxStatus.STATUS_COMPLETED;
                switch (key.Key)
                {
                    case "Completed":
                        txStatus = TreatmentResolver.TxStatus.STATUS_COMPLETED;
                        break;
                    case "Unschedule":
                        txStatus = TreatmentResolver.TxStatus.STATUS_UNSCHEDULED;
                        break;
                    case "Delete":
                        txStatus = TreatmentResolver.TxStatus.STATUS_DELETED;
                        break;
                    case "Decline":
                        txStatus = TreatmentResolver.TxStatus.STATUS_PAT_CANCELLED;
                        break;
                }
                var txList = new List<TDentalTreatmentPlan>();
                TDentalTreatmentPlan tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                // Converts each unresolved item into a treatment-plan object for the resolver.
                foreach (TDentalUnresolvedTreatmentInfo i in key)
                {
                    tx = i.ToTxPlan();
                    txList.Add(tx);
                }
                // One Resolve call per group, with every plan in the group given the same status.
                TreatmentResolver.Resolve(patsNumber, txList, txStatus);
            }
        }

        #endregion
    }
}

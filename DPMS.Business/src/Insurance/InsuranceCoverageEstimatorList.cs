using DPMS.Business.Financial;
using DPMS.Business.Treatment;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// One coverage estimator per treatment, in the order the treatments were given. Claims,
    /// claim details and estimates are read once for the whole list; the ledger once per patient.
    /// </summary>
    [Serializable]
    public class InsuranceCoverageEstimatorList : List<InsuranceCoverageEstimator>
    {
        public static InsuranceCoverageEstimatorList Get(IEnumerable<TDentalTreatmentPlan> txlist, bool ActivePoliciesOnly = true)
        {
            var result = new InsuranceCoverageEstimatorList();
            var txs = txlist.ToList();
            if (txs.Count == 0)
                return result;

            int[] txNumbers = txs.Select(t => t.TxNumber).Distinct().ToArray();
            var claimDetails = TInsuranceInitialClaimDetailList.GetByTxNumberArray(txNumbers).ToList();
            var estimates = TInsuranceTxEstimateList.GetByTxNumberArray(txNumbers).ToList();

            var finInfos = new Dictionary<int, FinInfoFactory>();
            var familyClaims = new Dictionary<int, List<TInsuranceInitialClaim>>();
            foreach (var tx in txs)
            {
                FinInfoFactory finInfo;
                if (!finInfos.TryGetValue(tx.TxPatsNumber, out finInfo))
                {
                    finInfo = FinInfoFactory.GetByPatient(tx.TxPatsNumber);
                    finInfos.Add(tx.TxPatsNumber, finInfo);
                }
                List<TInsuranceInitialClaim> claims;
                if (!familyClaims.TryGetValue(finInfo.FamilyID, out claims))
                {
                    claims = TInsuranceInitialClaimList.GetForFamily(finInfo.FamilyID).ToList();
                    familyClaims.Add(finInfo.FamilyID, claims);
                }
                result.Add(new InsuranceCoverageEstimator(tx, finInfo, claimDetails.Where(d => d.ProcedureTxNumber == tx.TxNumber), claims, estimates, ActivePoliciesOnly));
            }
            return result;
        }

        /// <summary>
        /// True when every estimator is valid; an empty list is valid.
        /// </summary>
        public bool Validate()
        {
            return this.All(ice => ice.Validate());
        }

        /// <summary>
        /// Posts every estimator's lines.
        /// </summary>
        public void Save()
        {
            foreach (var ice in this)
                ice.Post();
        }
    }
}

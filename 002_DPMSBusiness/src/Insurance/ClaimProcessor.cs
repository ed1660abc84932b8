using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Puts a filed claim into the letter logs: the insurance letter (claim or pre-authorization,
    /// sent by the claim's filing type) unless the claim already has one, and the patient's
    /// letter-log entry for the claim with its date and total.
    /// </summary>
    public class ClaimProcessor
    {
        public TInsLetterLog InsLetter { get; private set; }
        public TLetterLog Letter { get; private set; }

        public ClaimProcessor(TInsuranceInitialClaim claim, TPat patient, TInsurancePol policy, IEnumerable<TDentalTreatmentPlan> treatmentPlanList, TOCADoc treatingDentist, Insurance_Filing filingType)
        {
            InsLetter = TInsLetterLogList.GetByClaimNumber(claim.ClaimNumber).FirstOrDefault();
            if (InsLetter == null)
            {
                var letterType = (filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION || filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE)
                    ? InsLetterType.INS_LETTER_DENT_PRE_AUTH
                    : InsLetterType.INS_LETTER_DENT_CLAIM;
                var instance = (filingType == Insurance_Filing.FILING_REFILE || filingType == Insurance_Filing.FILING_PRE_AUTHORIZATION_REFILE)
                    ? InsFilingInstance.INS_FILE_INSTANCE_REFILE
                    : InsFilingInstance.INS_FILE_INSTANCE_NEW_FILE;
                InsLetter = TInsLetterLog.AddClaim(claim.ClaimNumber, letterType, instance, claim.TypeOfFiling);
            }

            Letter = TLetterLog.AddClaim(patient.PatsNumber, InsLetter.InsLetterID, policy.PolicyID, claim.FilingDateTime, treatmentPlanList.Sum(t => t.TxAmount));
        }
    }
}

/*
 * Reinstates a terminated insurance policy as of an effective date. The policy is loaded with its
 * carrier and patient, a reinstate AR transaction is started and saved, and a termination-history
 * row is written against an AR transaction number. The policy is then put back into a free primary
 * or secondary slot on the patient and marked reinstated. Its balances are restored from the
 * effective date, and the patient is saved last. ReinstatePolicy only packs its arguments and
 * passes them, with DoReinstatePolicy, to SimpleCommandPortal.
 */
using System;
using System.Linq;
using DPMS.Business.CommandBase;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Security;

namespace DPMS.Business.Insurance.PolicyManagers
{
    [Serializable]
    public class InsurancePolicyReinstator
    {
        private InsurancePolicyReinstator() { }

        public static void ReinstatePolicy(int PolicyID, DateTime EffectiveDate, Credential User, bool IsEdit = false)
        {
            InsurancePolicyReinstatorArgs args = new InsurancePolicyReinstatorArgs { PolicyID = PolicyID, EffectiveDate = EffectiveDate, User = User, IsEdit = IsEdit };
            SimpleCommandPortal<InsurancePolicyReinstatorArgs>.Do(DoReinstatePolicy, args);
        }

        private static void DoReinstatePolicy(InsurancePolicyReinstatorArgs args)
        {
            TInsurancePol policy = TInsurancePolList.GetByPolicyID(args.PolicyID).FirstOrDefault();
            // An unknown policy ID ends the call silently with nothing changed.
            if (policy == null) return;

            var effectiveDate    = args.EffectiveDate;
            // Captured before any change, so an edit can record the reinstate date that was in
            // force before this call.
            var oldReinstateDate = policy.PolReinstateDate;
            var useOldValues     = args.IsEdit;

            TInsuranceCarrier Carrier = TInsuranceCarrierList.GetByCarrierID(policy.PolCarrierID.Value).FirstOrDefault();
            TPat              patient = TPatList.GetByPatsNumber(policy.PolPatientID.Value).FirstOrDefault();
            string description        = $"{Carrier.CarrierName}: {patient.NameFL} - ({effectiveDate.ToShortDateString()})";
            

            // Read before UpdateAllRevisedEditToNoEdit runs and before the new reinstate
            // transaction exists. When nothing is found, the new transaction's number is used for
            // the history row instead.
            TAR ar = TAR.Factory.GetLastTermReinVerifiedEditTrans(policy.PolicyID, patient.PatsNumber);
            TARList.UpdateAllRevisedEditToNoEdit(policy, args.User);
            //Begin the reinstate AR Trasaction
            TAR rein   = TAR.Factory.StartReinstatePolicy(policy, patient, description, args.User).Save();
            ar         = ((ar == null) ? (rein) : (ar));
            var ARNum  = (int?)ar.ARTransNumber;

            // An edit records the previous reinstatement, with its user and date, if there was
            // one. A fresh reinstate records the earlier termination with its reason; with no
            // termination date, it records this user and the effective date with no reason.
            if (useOldValues == true)
            {
                if (policy.PolReinstateDate != null)
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, null, string.Empty, policy.PolReinstateUser, oldReinstateDate.Value);
                }
            }
            else
            {
                if (policy.TerminationDate != null)
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, (TermReason)policy.PolTerminateReason, policy.PolReasonOther, policy.PolTerminatedUser, policy.PolTerminatedDate.Value);
                }
                else
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, null, string.Empty, args.User.UserID, effectiveDate);
                }
            }


            // This type is used only if the policy lands in the secondary slot. It is
            // non-duplicating when the policy was stored as a non-duplicating primary, and
            // standard coordination of benefits otherwise.
            var sectype = SecondaryPolicyType.STANDARD_COORDINATING_BENEFITS;
            if (policy.PolPrimSecType == (byte)PrimarySecondaryOS.NON_DUPL_B_INS_PRIMARY)
                sectype = SecondaryPolicyType.NON_DUPLICATING_BENEFITS;

            if (policy.PolicyID == patient.PatsPrimaryInsPolID)
            {
                policy.PolPrimary = true;
            }
            else
            {
                // If there is no primary policy assigned to the patient record, always make this policy primary to refix everything.
                if (patient.PatsPrimaryInsPolID == null)
                {
                    // If there is a secondary policy assigned to the patient record, make this overwrite the secondary policy and promote the secondary insurance policy to primary.
                    if (patient.PatsSecondaryInsPolID != null)
                    {
                        // Example: with no primary and secondary 7, reinstating 9 gives primary 7
                        // and secondary 9. Policy 7 is loaded and flagged primary, while policy 9
                        // keeps its current primary flag.
                        patient.PatsPrimaryInsPolID = patient.PatsSecondaryInsPolID;
                        patient.PatsSecondaryInsPolID = policy.PolicyID;
                        patient.PatsSecondaryPolType = (short)sectype;

                        TInsurancePol actualPrimary = TInsurancePolList.GetByPolicyID(patient.PatsPrimaryInsPolID.Value).FirstOrDefault();
                        actualPrimary.PolPrimary = true;
                        actualPrimary.Save();
                    }
                    else
                    {
                        patient.PatsPrimaryInsPolID = policy.PolicyID;
                        policy.PolPrimary = true;
                    }
                }
                else
                {
                    // With a primary already set, this policy fills the secondary slot only if it
                    // is empty; if both slots are taken, the patient record is left as it was.
                    if (patient.PatsSecondaryInsPolID == null)
                    {
                        patient.PatsSecondaryInsPolID = policy.PolicyID;
                        patient.PatsSecondaryPolType = (short)sectype;
                    }
                }
            }

            policy.PolicyStatus = InsPolStatus.INS_STATUS_REINSTATED;
            policy.PolReinstateDate = effectiveDate; 
            policy.PolReinstateUser = args.User.UserID;
            policy = policy.Save();

            // Balances are reinstated using the policy returned by Save, and the patient is saved
            // only after that.
            ReinstateInsBalances(policy, effectiveDate);

            patient.Save();
        }

        public static void ReinstateInsBalances(TInsurancePol Policy, DateTime dtEffective)
        {
            InsuranceBalanceAdjuster.ReinstateBalances(Policy, dtEffective);
        }


        [Serializable]
        public class InsurancePolicyReinstatorArgs
        {
            public int PolicyID { get; set; }
            public DateTime EffectiveDate { get; set; }
            public Credential User { get; set; }
            public bool IsEdit { get; set; }
        }
    }
}

/*
 * Soft-deletes an insurance policy. The policy is loaded by ID and rejected if it is missing or
 * not deletable; otherwise it is marked deleted and no longer primary, then removed from its
 * patient's primary and secondary slots, with a lone secondary moved up to primary. DeletePolicy
 * only packs the ID and user into an args object and passes it, with DoDeletePolicy, to
 * SimpleCommandPortal.
 */
using System;
using System.Linq;
using Csla;
using DPMS.Business.CommandBase;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Extensions;

namespace DPMS.Business.Insurance.PolicyManagers
{
    [Serializable]
    public class InsurancePolicyDeleter
    {
        private InsurancePolicyDeleter() { }

        public static void DeletePolicy(int PolicyID, string UserID)
        {
            InsurancePolicyDeleterArgs args = new InsurancePolicyDeleterArgs { PolicyID = PolicyID, UserID = UserID };
            SimpleCommandPortal<InsurancePolicyDeleterArgs>.Do(DoDeletePolicy, args);
        }

        private static void DoDeletePolicy(InsurancePolicyDeleterArgs args)
        {
            TInsurancePol Policy = TInsurancePol.GetByPolicyID(args.PolicyID);
            string UserID = args.UserID;

            if (Policy == null) throw new ArgumentNullException("Policy does not exist");
            // Both checks run before any field is changed, so a rejected call leaves the policy
            // and patient untouched.
            if (!Policy.GetCanBeDeleted()) throw new InvalidOperationException("Policy cannot be deleted.");

            Policy.PolicyStatus = InsPolStatus.INS_STATUS_DELETED;
            Policy.PolPrimary = false;
            Policy.PolFormsRemaining = 0;
            Policy.PolOrigTerminatedDate = DateTimer.Today;
            Policy.PolTerminatedUser = UserID;
            Policy.PolPrimSecType = (byte)Policy.GetPolicyPrimSecType();
            Policy.Save();

            // The policy is saved first, and only a policy linked to a patient goes on to the slot
            // cleanup.
            if (Policy.PolPatientID != null)
            {
                TPat Patient = TPatList.GetByPatsNumber(Policy.PolPatientID.Value).FirstOrDefault();
                if (Patient.PatsPrimaryInsPolID == Policy.PolicyID) Patient.PatsPrimaryInsPolID = null;
                if (Patient.PatsSecondaryInsPolID == args.PolicyID) Patient.PatsSecondaryInsPolID = null;

                //For creating one primary if only had secondary
                if (Patient.PatsPrimaryInsPolID == null && Patient.PatsSecondaryInsPolID != null)
                {
                    // Example: deleting primary 3 with secondary 7 leaves primary 7 and no
                    // secondary, so the patient is not left holding only a secondary.
                    Patient.PatsPrimaryInsPolID = Patient.PatsSecondaryInsPolID;
                    Patient.PatsSecondaryInsPolID = null;
                }

                Patient.Save();
            }
        }

        [Serializable]
        public class InsurancePolicyDeleterArgs
        {
            public int PolicyID { get; set; }
            public string UserID { get; set; }
        }
    }
}

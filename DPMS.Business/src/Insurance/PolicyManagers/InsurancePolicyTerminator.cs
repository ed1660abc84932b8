/*
 * Terminates an insurance policy as of an effective date. DoTerminatePolicy computes the policy's
 * outstanding insurance balance and starts and saves a termination AR transaction, either a system
 * or a user termination. It then writes a termination-history row, marks the policy terminated
 * with its reason, user and dates, adjusts its balances, and takes it out of the patient's primary
 * and secondary slots. The args object carries the inputs in and, for user terminations, carries
 * the saved transaction's broken rules back out.
 */
using System;
using System.Linq;
using Csla;
using Csla.Rules;
using DPMS.Business.CommandBase;
using DPMS.Business.Financial;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Extensions;

namespace DPMS.Business.Insurance.PolicyManagers
{
    [Serializable]
    public class InsurancePolicyTerminator
    {
        private InsurancePolicyTerminator() { }

        public static void TerminatePolicy(int PolicyID, DateTime EffectiveDate, Credential User, TermReason TerminationReason, string OtherReason, bool IsEdit=false, bool SystemTermination=false)
        {
            InsurancePolicyTerminatorArgs args = new InsurancePolicyTerminatorArgs 
                                                    { PolicyID = PolicyID, EffectiveDate = EffectiveDate, 
                                                        EditingUser = User, TerminationReason = TerminationReason,
                                                        OtherReason = OtherReason, IsEdit = IsEdit, SystemTermination = SystemTermination  };


            args = SimpleCommandPortal<InsurancePolicyTerminatorArgs>.Get<InsurancePolicyTerminatorArgs>(DoTerminatePolicy, args);
        }

        private static InsurancePolicyTerminatorArgs DoTerminatePolicy(InsurancePolicyTerminatorArgs args)
        {
            TInsurancePol policy = TInsurancePolList.GetByPolicyID(args.PolicyID).FirstOrDefault();
            // An unknown policy ID returns the args unchanged without touching any record.
            if (policy == null) return args; 

            TInsuranceCarrierList carriers = TInsuranceCarrierList.GetAll();
            TPat patient = TPatList.GetByPatsNumber(policy.PolPatientID.Value).FirstOrDefault();

            String userID = args.EditingUser.UserID;
            var effectiveDate = args.EffectiveDate;
            // The first termination date is kept. Once PolOrigTerminatedDate is set it carries
            // through later terminations; only when it is still empty does the effective date fill
            // it.
            var oldTerminateDate = policy.PolOrigTerminatedDate ?? effectiveDate;
            var useOldValues = args.IsEdit;

            string description = "";
            decimal termBalance = 0.0m;
            // The balance is taken before the policy is marked terminated and before its balances
            // are adjusted.
            termBalance = GetTerminationBalance(policy.PolicyID);
            description = $"{carriers.FirstOrDefault(c => c.CarrierID == policy.PolCarrierID).CarrierName}: {patient.NameLF} - ({effectiveDate.ToShortDateString()})";

            // Read before UpdateAllRevisedEditToNoEdit runs and before the new termination
            // transaction is saved. When nothing is found, the new transaction's number goes into
            // the history row.
            TAR ar = TAR.Factory.GetLastTermReinVerifiedEditTrans(policy.PolicyID, patient.PatsNumber);
            TARList.UpdateAllRevisedEditToNoEdit(policy, args.EditingUser);
            //Begin the termination AR Trasaction
            TAR term;
            // System terminations always use the revised-edit type and leave BrokenRules unset.
            // User terminations use revised-edit for an edit and verified-edit otherwise, and copy
            // the saved transaction's broken rules into args.
            if (args.SystemTermination) 
            {
                term = TAR.Factory.StartSystemTerminatePolicy(policy, patient, SysTermTypes.TERM_TYPE_REVISED_EDIT, termBalance, description, args.EditingUser);
                term = term.Save();
            }
            else 
            {
                var termStatus = (useOldValues ? TermReinStatus.TERM_REIN_TYPE_REVISED_EDIT : TermReinStatus.TERM_REIN_TYPE_VERIFIED_EDIT );
                term = TAR.Factory.StartTerminatePolicy(policy, patient, termStatus, termBalance, description,
                        args.EditingUser);
                term = term.Save();
                args.BrokenRules = term.GetBrokenRules();
            }

            ar = ((ar == null) ? (term) : (ar));
            var ARNum = (int?)ar.ARTransNumber;

            // An edit re-records the previous termination if one exists. A non-edit records a
            // prior reinstatement if there was one; only when there is none is the new reason,
            // user and effective date written.
            if (useOldValues == true)
            {
                if (policy.PolTerminatedDate != null)
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, (TermReason)policy.PolTerminateReason, policy.PolReasonOther, policy.PolTerminatedUser, policy.PolTerminatedDate.Value);
                }
            }
            else
            {
                if (policy.PolReinstateDate != null)
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, null, string.Empty, policy.PolReinstateUser, policy.PolReinstateDate.Value);
                }
                else
                {
                    TInsTermReasonHistory.UpdateTerminationHistory(ARNum, policy.PolicyID, args.TerminationReason, args.OtherReason, userID, effectiveDate);
                }
            }

            policy.PolStatus = PolicyStatus.TERMINATED;
            policy.PolPrimary = false;
            policy.PolTerminatedDate = effectiveDate;
            policy.PolTerminatedUser = userID;
            policy.PolPrimSecType = Convert.ToByte(policy.GetPolicyPrimSecType());
            policy.PolTerminateReason = (Int16)args.TerminationReason;
            policy.PolReasonOther = args.OtherReason;
            policy.PolSystemTerminated = args.SystemTermination;
            policy.PolOrigTerminatedDate = oldTerminateDate;
            policy = policy.Save();

            TerminateInsBalances(policy, effectiveDate);

            // The patient is changed only after the policy and its balances are saved. A lone
            // secondary then moves up, so the patient never keeps a secondary without a primary.
            if (patient.PatsPrimaryInsPolID == policy.PolicyID) patient.PatsPrimaryInsPolID = null;
            if (patient.PatsSecondaryInsPolID == policy.PolicyID) patient.PatsSecondaryInsPolID = null;

            //For creating one primary if only had secondary
            if (patient.PatsPrimaryInsPolID == null && patient.PatsSecondaryInsPolID != null)
            {
                patient.PatsPrimaryInsPolID = patient.PatsSecondaryInsPolID;
                patient.PatsSecondaryInsPolID = null;
            }
            patient.Save();
            return args;
        }

        /// <summary>
        /// Sums this policy's insurance portions from the patient's transaction details, adding
        /// discounts on claims treated as secondary. Example: a detail on claim 10 with portion 50,
        /// plus a detail on secondary claim 11 with portion 30 and discount 5, gives 50 + 35 = 85.
        /// A policy with no patient ID gives 0.
        /// </summary>
        public static decimal GetTerminationBalance(TInsurancePol Policy)
        {
            decimal termBalance = 0.0m;
            if (Policy.PolPatientID != null)
            {
                InsuranceInfo pinfo = InsuranceInfo.GetNew(Policy.PolPatientID.Value);

                //If this is the policy that was primary and we are trying to terminate the secondary, there should not be any primary claims so we can skip this
                var secondaryClaimNumbers =
                    pinfo.PatientClaims.Where(
                        c => c.PrimaryInsPol == Policy.PolicyID && c.FileType == (byte) ClaimFilingTypes.INITIAL_CLAIM)
                        .Join(
                            pinfo.PatientClaimDetails.Where(
                                d => d.FilingPolicyType == (byte) PrimarySecondaryOS.STANDARD_COB_SECONDARY),
                            c => c.ClaimNumber, d => d.ProcedureClaimNum, (c, d) => c.ClaimNumber)
                        .Distinct();

                // Only details posted against this policy count, whatever claim they belong to.
                var transDetails = FinInfoFactory.GetByPatient(Policy.PolPatientID.Value).TxInsDetails.Where(d => d.PolID == Policy.PolicyID).ToList();
                // secondaryClaimNumbers holds the initial claims where this policy is primary and
                // that have a detail filed as standard COB secondary. Distinct drops the repeats
                // the join makes, and details on those claims are left out here and summed with
                // their discounts on the next line.
                decimal bal1 = transDetails.Where(d => !secondaryClaimNumbers.Contains(d.ClaimNumber)).Sum(d => d.InsPortion);

                //If it is a secondary claim, we should use discounts also so that the AR balance is accurate
                decimal bal2 = transDetails.Where(d => secondaryClaimNumbers.Contains(d.ClaimNumber)).Sum(d => d.InsPortion + d.Discounts);

                termBalance = bal1 + bal2;
            }
            return termBalance;
        }
        
        public static decimal GetTerminationBalance(int PolicyID)
        {
            return GetTerminationBalance(TInsurancePolList.GetByPolicyID(PolicyID).FirstOrDefault());
        }

        public static void TerminateInsBalances(TInsurancePol Policy, DateTime dtEffective)
        {
            InsuranceBalanceAdjuster.TerminateBalances(Policy, dtEffective);
        }

        [Serializable]
        public class InsurancePolicyTerminatorArgs
        {
            public int PolicyID { get; set; }
            public DateTime EffectiveDate { get; set; }
            public Credential EditingUser { get; set; } 

            public TermReason TerminationReason { get; set; }
            public string OtherReason { get; set; }
            public bool IsEdit { get; set; }
            public bool SystemTermination { get; set; } = false;


            public BrokenRulesCollection BrokenRules { get; set; }
        }
    }
}

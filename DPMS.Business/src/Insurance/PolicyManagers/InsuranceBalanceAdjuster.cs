/*
 * Zeroes out or restores the expected insurance amounts on initial-claim detail rows for one
 * policy, limited to procedures whose date falls in a Start to End window. TerminateBalances and
 * ReinstateBalances each pack their inputs into InsuranceBalanceAdjusterArgs and pass a private
 * worker to SimpleCommandPortal.Do. Each worker finds the claims whose primary policy is this one,
 * loads their details, filters them by the parsed ProcedureDate, and saves each matching row.
 * FormerAmtExpected is the state the two paths share: termination parks the old amount there, and
 * reinstatement copies it back and then sets it to -1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.CommandBase;
using DPMS.Business.Insurance;

namespace DPMS.Business.Insurance.PolicyManagers
{
    [Serializable]
    public static class InsuranceBalanceAdjuster
    {
        public static void TerminateBalances(TInsurancePol Policy, DateTime Start, DateTime? End = null)
        {
            // Only a given End is checked against Start; with End null the window runs on from
            // Start with no upper bound. Equal dates pass, which allows a single-day window.
            if (End != null && End < Start)
            {
                throw new ArgumentException("End Date cannot be before Start Date.", "End");
            }

            InsuranceBalanceAdjusterArgs args = new InsuranceBalanceAdjusterArgs
            {
                Policy = Policy,
                Start = Start,
                End = End
            };
            SimpleCommandPortal<InsuranceBalanceAdjusterArgs>.Do(DoTerminateBalances, args);
        }

        private static void DoTerminateBalances(InsuranceBalanceAdjusterArgs args)
        {
            var policy = args.Policy;
            var Start = args.Start;
            var End = args.End;

            if (policy == null)
            {
                throw new ArgumentNullException("policy");
            }

            if (policy.PolPatientID == null)
            {
                throw new ArgumentException("Policy must contain a valid patient.", "policy");
            }

            // The patient's financial info is loaded once, before the loop, so each detail below
            // can look up this policy's payments by treatment number.
            var patFinfo = Financial.FinInfoFactory.GetByPatient(policy.PolPatientID.Value);
            // Distinct keeps each claim number once even if several claims share it, so the detail
            // query receives no repeated numbers.
            var dist = TInsuranceInitialClaimList.GetByPrimaryPolicy(policy.PolicyID).Select(c => c.ClaimNumber).Distinct();

            var initClaimsDetails = TInsuranceInitialClaimDetailList.GetByClaimNumberArray(dist.ToArray());
            IEnumerable<TInsuranceInitialClaimDetail> FilteredDetails;

            if (End != null)
            {
                // Both bounds are inclusive and compare full date and time. For example, with End
                // at 31 Mar 00:00, a detail dated 31 Mar 10:00 is left out. Details with a blank
                // date, or a date that fails TryParse under the current culture, are skipped.
                FilteredDetails = initClaimsDetails.Where(d =>
                {
                    if (string.IsNullOrWhiteSpace(d.ProcedureDate)) return false;
                    DateTime procDate;
                    if (!DateTime.TryParse(d.ProcedureDate, out procDate)) return false;

                    if (procDate >= Start && procDate <= End) return true;
                    return false;
                });
            }
            else
            {
                FilteredDetails = initClaimsDetails.Where(d =>
                {
                    if (string.IsNullOrWhiteSpace(d.ProcedureDate)) return false;
                    DateTime procDate;
                    if (!DateTime.TryParse(d.ProcedureDate, out procDate)) return false;

                    if (procDate >= Start) return true;
                    return false;
                });
            }

            // ToList runs the filter once and fixes the set of rows before any of them is changed
            // and saved.
            foreach (var detail in FilteredDetails.ToList())
            {
                // The current amount is kept so ReinstateBalances can put it back, unless an
                // earlier amount is still waiting to be restored.
                if (detail.FormerAmtExpected <= 0.00M)
                    detail.FormerAmtExpected = detail.AmtExpected;

                // The match needs both this policy and the detail's treatment number; if several
                // entries match, the first one wins.
                var txIns = patFinfo.TxInsDetails.FirstOrDefault(d => d.PolID == policy.PolicyID && d.TxNum == detail.ProcedureTxNumber);

                if (txIns != null)
                {
                    // AmtExpected becomes the payments negated. For example, Payments 120.00 gives
                    // AmtExpected -120.00.
                    detail.AmtExpected = txIns.Payments * -1;
                }
                else
                {
                    // When no payment entry exists for this policy and treatment, the expected
                    // amount becomes zero.
                    detail.AmtExpected = 0.00M;
                }
             
                // Each row is flagged as overridden and saved on its own, inside the loop.
                detail.ExpectedOverRidden = true;
                detail.Save();
            }
        }

        public static void ReinstateBalances(TInsurancePol Policy, DateTime Start, DateTime? End = null)
        {
            InsuranceBalanceAdjusterArgs args = new InsuranceBalanceAdjusterArgs
            {
                Policy = Policy,
                Start = Start,
                End = End
            };
            SimpleCommandPortal<InsuranceBalanceAdjusterArgs>.Do(DoReinstateBalances, args);
        }

        private static void DoReinstateBalances(InsuranceBalanceAdjusterArgs args)
        {
            var policy = args.Policy;
            var Start = args.Start;
            var End = args.End;

            if (policy == null)
            {
                throw new ArgumentNullException("policy");
            }

            // This uses the same claim and date selection as termination, but checks neither the
            // date order nor the patient. If End is before Start, the filter simply matches
            // nothing.
            var dist = TInsuranceInitialClaimList.GetByPrimaryPolicy(policy.PolicyID).Select(c => c.ClaimNumber).Distinct();
            var initClaimsDetails = TInsuranceInitialClaimDetailList.GetByClaimNumberArray(dist.ToArray());
            IEnumerable<TInsuranceInitialClaimDetail> FilteredDetails;

            if (End != null)
            {
                FilteredDetails = initClaimsDetails.Where(d =>
                {
                    if (string.IsNullOrWhiteSpace(d.ProcedureDate)) return false;
                    DateTime procDate;
                    if (!DateTime.TryParse(d.ProcedureDate, out procDate)) return false;

                    if (procDate >= Start && procDate <= End) return true;
                    return false;
                });
            }
            else
            {
                FilteredDetails = initClaimsDetails.Where(d =>
                {
                    if (string.IsNullOrWhiteSpace(d.ProcedureDate)) return false;
                    DateTime procDate;
                    if (!DateTime.TryParse(d.ProcedureDate, out procDate)) return false;

                    if (procDate >= Start) return true;
                    return false;
                });
            }

            foreach (var detail in FilteredDetails.ToList())
            {
                // Only rows holding a positive parked amount are restored. Rows at -1 or 0 have
                // nothing to restore and are not saved.
                if (detail.FormerAmtExpected > 0.00M)
                {
                    detail.AmtExpected = detail.FormerAmtExpected;
                    // -1 marks the parked amount as used. TerminateBalances treats any value of
                    // zero or less as empty, so it will park a fresh amount next time.
                    // ExpectedOverRidden keeps whatever value it had.
                    detail.FormerAmtExpected = -1.0M;
                    detail.Save();
                }
            }
        }
        /// <summary>
        /// Carries the policy and the date window from the public methods to their workers.
        /// </summary>
        [Serializable]
        private class InsuranceBalanceAdjusterArgs
        {
            public TInsurancePol Policy { get; set; }
            public DateTime Start { get; set; }
            public DateTime? End { get; set; }
        }
    }
}

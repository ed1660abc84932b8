/*
 * Moves dental treatment-plan rows between statuses and keeps the accounting records tied to them
 * in step. Resolve takes a patient number, a set of treatments and a target status, and hands them
 * to one Mark or Generate method; those methods pass each row through ChangeTreatmentStatus, which
 * applies the per-status field rules and saves. Estimates and completed charges are AR records
 * linked to treatments through lookup rows. After a new one is made, older ARCode 87 records
 * linked to the same treatments are found through those lookups and lose their links and insurance
 * estimate rows. Completion can also post a write-off and file a claim for capitation or discount
 * fee schedules, and GetAutoRenewRecalls builds recall treatments.
 */
using DPMS.Business.Clinical;
using DPMS.Business.Financial;
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using DPMS.Business.Utilities;
using Newtonsoft.Json;
using NLog;
using Pritavik.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// Holds no fields; every method is static and works only on the records passed in and on the
    /// stores it queries.
    /// </summary>
    public class TreatmentResolver
    {
        /// <summary>
        /// Members without an explicit value are numbered from 0 in declaration order, so
        /// STATUS_COMPLETED is 3 and STATUS_EXISTING_OUT_OF_OFFICE is 15. ChangeTreatmentStatus
        /// stores that number in TxStatus, so inserting or reordering members would change what
        /// saved rows mean.
        /// </summary>
        public enum TxStatus { STATUS_UNSCHEDULED, STATUS_GENERATE_ESTIMATE, STATUS_SCHEDULED, STATUS_COMPLETED, STATUS_PAT_CANCELLED, STATUS_IGNORE, STATUS_DELETED, STATUS_PROPOSED, STATUS_NOTES, STATUS_REVERSED, STATUS_RECORD, STATUS_FOLLOW_UP, STATUS_VOIDED, STATUS_REFERRED_OUT, STATUS_EXITING_IN_OFFICE, STATUS_EXISTING_OUT_OF_OFFICE, STATUS_PRESCRIPTION, STATUS_NOTES_ARCHIVED, STATUS_CONDITION, TxStatus_AsIs, STATUS_TXPLAN = STATUS_UNSCHEDULED,
            // Other names the charting windows use (inferred from their call sites and the stored statuses).
            TX_EST = STATUS_GENERATE_ESTIMATE, TX_COM = STATUS_COMPLETED, TX_TMP = STATUS_REVERSED, TX_AMD = STATUS_NOTES, TX_VOI = STATUS_VOIDED, TX_ARC = STATUS_NOTES_ARCHIVED,
            /// <summary>
            /// Each alias shares its number with the member it names, so comparisons cannot tell
            /// them apart and ToString may return any name for a value. InTreatment takes its
            /// number from TxStatusENUM, not from this list's order.
            /// </summary>
            Complete = STATUS_COMPLETED, Completed = STATUS_COMPLETED, Approved = STATUS_SCHEDULED, Accepted = STATUS_EXISTING_OUT_OF_OFFICE, InTreatment = (int)TxStatusENUM.STATUS_IN_PROGRESS, Rejected = STATUS_NOTES, Locked = STATUS_NOTES_ARCHIVED };
        public enum DentalChargeType { DENTAL_CHARGE_PENDING, DENTAL_CHARGE_COMPLETED, DENTAL_CHARGE_COLLECTIONS };
        /// <summary>
        /// Numbered explicitly from 1, so no member has the default value 0.
        /// </summary>
        public enum FeeScheduleTypes { STANDARD_FEE = 1, DISCOUNT_PERCENT_FEE = 2, SERVICE_FEE = 3, CAPITATION_FEE = 4, MEDICAID_FEE = 5, FRIEND_FEE = 6 };
        public enum TxApptState { TX_APPT_FUTURE, TX_APPT_FUTURE_LAST_ATTACHED, TX_APPT_NOT_CHECKED_IN, TX_APPT_CHECKED_IN, TX_APPT_IN_PAST, TX_APPT_NONE,
            // Other names (inferred): CONFIRMED is today's appointment checked in (status 1).
            FUTURE = TX_APPT_FUTURE, FUTURE_RECALC = TX_APPT_FUTURE_LAST_ATTACHED, TODAYS_DATE = TX_APPT_NOT_CHECKED_IN, CONFIRMED = TX_APPT_CHECKED_IN, NONE = TX_APPT_NONE };
        /// <summary>
        /// Appointment cell codes run from -2 to 8, with negative values for a template cell and
        /// for no cell.
        /// </summary>
        public const int SCHD_CELL_TEMPLATE = -2;
        public const int SCHD_CELL_NONE = -1;
        public const int SCHD_CELL_NEW_APPT = 0;
        public const int SCHD_CELL_KEPT = 1;
        public const int SCHD_CELL_CANCELLED = 2;
        public const int SCHD_CELL_RESCHEDULED = 3;
        public const int SCHD_CELL_RECALLED = 4;
        public const int SCHD_CELL_DNS = 5;
        public const int SCHD_CELL_OFFICE_CANCELLED = 6;
        public const int SCHD_CELL_RESOLVED = 7;
        public const int SCHD_CELL_OFFICE_RESCHEDULED = 8;
        /// <summary>
        /// A separate code set that reuses 0 to 2, so these values only make sense alongside the
        /// field they are compared with, not mixed with the cell codes above.
        /// </summary>
        public const int SCHD_CALL_IN = 0;
        public const int SCHD_CHECKING_OUT = 1;
        public const int SCHD_CHECKED_IN = 2;

        /// <summary>
        /// Entry point for a status change. Only six statuses have a handler. Any other value,
        /// including the aliases of unhandled members, saves nothing. apptID is only read by the
        /// scheduled path.
        /// </summary>
        public static bool Resolve(
            int patsNumber,
            IEnumerable<TDentalTreatmentPlan> listTreatments,
            TxStatus status,
            Credential userID = null,
            int? apptID = null)
        {
            // The list is built once, so a lazy sequence is read a single time, and the handlers
            // that index or replace entries get a List.
            var list = listTreatments.ToList();
            // Paths that mark AR records as deleted need a credential, so a missing one becomes
            // the system user.
            userID = userID ?? Credential.SystemUser;

            switch (status)
            {
                case TxStatus.STATUS_UNSCHEDULED:
                    TreatmentResolver.MarkAsUnscheduled(patsNumber, list, status);
                    break;
                case TxStatus.STATUS_GENERATE_ESTIMATE:
                    TreatmentResolver.GenerateEstimate(patsNumber, list, status, userID);
                    break;
                case TxStatus.STATUS_SCHEDULED:
                    TreatmentResolver.MarkAsScheduled(patsNumber, list, status, apptID);
                    break;
                case TxStatus.STATUS_COMPLETED:
                    TreatmentResolver.MarkAsCompleted(patsNumber, list, status, userID);
                    break;
                case TxStatus.STATUS_PAT_CANCELLED:
                    TreatmentResolver.MarkAsDeclined(patsNumber, list, status);
                    break;
                case TxStatus.STATUS_EXISTING_OUT_OF_OFFICE:
                    TreatmentResolver.MarkAsPreExisting(patsNumber, list, status, userID);
                    break;
            }
            return false;
        }

        /// <summary>
        /// Creates one estimate AR entry for the summed TxAmount of all rows, links every treatment
        /// to it, then removes the older estimates linked to the same treatments.
        /// </summary>
        private static void GenerateEstimate(int patsNumber, IEnumerable<TDentalTreatmentPlan> listTreatments, TxStatus status, Credential userID)
        {
            var fee = GetTotalCharge(listTreatments);
            var ar = TAR.Factory.AddFinancialTxEstimateEntry(patsNumber, fee);
            TreatmentResolver.AddEstimateTxLookup(ar, listTreatments);
            // The new links are saved before this lookup runs, so the new estimate comes back
            // among the old ones. The filter on ARTransNumber keeps it from being removed along
            // with them.
            var oldEstimates = GetOldEstimates(listTreatments, userID);
            oldEstimates.Where(x => !(x.ARTransNumber == ar.ARTransNumber)).ToList().ForEach(x => RemoveOldEstimate(x, listTreatments, userID));
        }

        /// <summary>
        /// Unlike AddARTxLookupRecord, these rows also carry the office number. Convert.ToInt32
        /// throws if the configured office number is not numeric.
        /// </summary>
        private static void AddEstimateTxLookup(TAR ar, IEnumerable<TDentalTreatmentPlan> listTreatments)
        {
            foreach (var treatment in listTreatments)
            {
                var lk = TARTxLookup.NewTARTxLookup();
                lk.ARTransNumber = ar.ARTransNumber;
                lk.TxNumber = treatment.TxNumber;
                lk.OfficeID = Convert.ToInt32(TConfig.Current.ConfigOfficeNumber);
                lk.Save();
            }
        }

        /// <summary>
        /// A completed row throws, but rows earlier in the list have already been saved by then, so
        /// a mixed list ends up partly changed.
        /// </summary>
        private static void MarkAsUnscheduled(int patsNumber, List<TDentalTreatmentPlan> listTreatments, TxStatus status)
        {
            foreach (var txs in listTreatments)
            {
                if (txs.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED)
                {
                    throw new InvalidOperationException("Cannot mark a completed tx as unscheduled.");
                }
                TreatmentResolver.ChangeTxStatus(txs, TxStatus.STATUS_UNSCHEDULED, string.Empty);
            }
        }

        /// <summary>
        /// The target is the status passed in, in practice STATUS_PAT_CANCELLED. No user reaches
        /// ChangeTreatmentStatus from here, so TxUserID keeps its old value.
        /// </summary>
        private static void MarkAsDeclined(int patsNumber, List<TDentalTreatmentPlan> listTreatments, TxStatus status)
        {
            foreach (var txs in listTreatments)
            {
                if (txs.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED)
                {
                    throw new InvalidOperationException("Cannot mark a completed tx as declined.");
                }
                TreatmentResolver.ChangeTxStatus(txs, status, string.Empty);
            }
        }

        /// <summary>
        /// With a null apptID each row is still marked scheduled, and its TxApptID is set to null.
        /// </summary>
        private static void MarkAsScheduled(int patsNumber, IEnumerable<TDentalTreatmentPlan> listTreatments, TxStatus status, int? apptID)
        {
            foreach (var txs in listTreatments)
            {
                if (txs.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED)
                {
                    throw new InvalidOperationException("Cannot mark a completed tx as scheduled.");
                }
                TreatmentResolver.ChangeTxStatus(txs, TxStatus.STATUS_SCHEDULED, string.Empty, apptID);
            }
        }

        /// <summary>
        /// Pre-existing rows get amount 0 and no provider from ChangeTreatmentStatus. Since no new
        /// AR is created here, every linked ARCode 87 record is cleared with no exclusion.
        /// </summary>
        private static void MarkAsPreExisting(int patsNumber, List<TDentalTreatmentPlan> listTreatments, TxStatus status, Credential cred)
        {
            foreach (var txs in listTreatments)
            {
                if (txs.TxStatus_Enum == TxStatusENUM.STATUS_COMPLETED)
                {
                    throw new InvalidOperationException("Cannot mark a completed tx as pre-existing.");
                }
                TreatmentResolver.ChangeTxStatus(txs, status, string.Empty);
            }
            var oldEstimates = GetOldEstimates(listTreatments, cred);
            oldEstimates.ToList().ForEach(x => RemoveOldEstimate(x, listTreatments, cred));
        }

        /// <summary>
        /// Copies every insurance estimate row found for this treatment under the AR of the first
        /// lookup row onto the given AR. It keeps all amounts, percentages and flags and changes
        /// only EstTARNumber. A treatment with no lookup rows copies nothing.
        /// </summary>
        private static void AddOldEstimateToTable(TAR ar, TDentalTreatmentPlan treatment)
        {
            //Get the old estimate of the treatment and add it to the current ar estimate table
            var txEstimate = TARTxLookupList.Get(new TARTxLookupCriteria { TxNumber = treatment.TxNumber });
            if (txEstimate.Count > 0)
            {
                TInsuranceTxEstimateCriteria crit = new TInsuranceTxEstimateCriteria();
                crit.EstTxNumber = treatment.TxNumber;
                crit.EstTARNumber = txEstimate[0].ARTransNumber;
                var estList = TInsuranceTxEstimateList.Get(crit);
                foreach (TInsuranceTxEstimate estimate in estList)
                {
                    TInsuranceTxEstimate tempEst = TInsuranceTxEstimate.NewTInsuranceTxEstimate();
                    tempEst.EstAmtExpected = estimate.EstAmtExpected;
                    tempEst.EstTxNumber = estimate.EstTxNumber;
                    tempEst.EstTARNumber = ar.ARTransNumber;
                    tempEst.EstPolicyID = estimate.EstPolicyID;
                    tempEst.EstInsCovAmt = estimate.EstInsCovAmt;
                    tempEst.EstPercentBenefit = estimate.EstPercentBenefit;
                    tempEst.EstInsOverMax = estimate.EstInsOverMax;
                    tempEst.EstPatsDeductible = estimate.EstPatsDeductible;
                    tempEst.EstDenied = estimate.EstDenied;
                    tempEst.EstCoPay = estimate.EstCoPay;
                    tempEst.Save();
                }
            }
        }

        /// <summary>
        /// Public form of the cleanup used by the Mark methods: it finds every ARCode 87 record
        /// linked to the treatments and detaches the treatments from each.
        /// </summary>
        public static void RemoveOldEstimateFromLookUp(IEnumerable<TDentalTreatmentPlan> listTreatments, Credential cred)
        {
            var oldEstimates = GetOldEstimates(listTreatments, cred);
            oldEstimates.ForEach(x => RemoveOldEstimate(x, listTreatments, cred));
        }

        /// <summary>
        /// Follows tx numbers to their lookup rows, then to those rows' AR transaction numbers,
        /// then to the AR records, and keeps those whose ARCode is 87. A treatment linked to no AR
        /// contributes nothing, and an empty list yields an empty result.
        /// </summary>
        private static List<TAR> GetOldEstimates(IEnumerable<TDentalTreatmentPlan> listTreatments, Credential userID)
        {
            return TARList.GetByARTransNumberArray(
                TARTxLookupList.GetFromTxNumberArray(
                    listTreatments.Select(x => x.TxNumber).ToArray()).Select(x => x.ARTransNumber).ToArray()).Where(x => x.ARCode == 87).ToList();
        }

        /// <summary>
        /// Detaches the given treatments from one AR record. If no treatment stays linked, the
        /// record is marked deleted; otherwise its NonFinAmt is recomputed from the treatments
        /// still linked.
        /// </summary>
        private static void RemoveOldEstimate(TAR tempAR, IEnumerable<TDentalTreatmentPlan> listTreatments, Credential userID)
        {
            LogManager.GetCurrentClassLogger().Debug($"RemoveOldEstimate: tempAR={tempAR} (tempAR shouldn't null)");
            LogManager.GetCurrentClassLogger().Debug($"Remove Old Estimate: ArTransNumber={tempAR.ARTransNumber} : ARPatsNumber={tempAR.ARPatsNumber}");
            // Holds every lookup row of this AR. Rows for the given treatments are removed from it
            // as they are deleted, and whatever is left decides the outcome below.
            var temp = TARTxLookupList.Get(new TARTxLookupCriteria { ARTransNumber = tempAR.ARTransNumber }).ToList();

            foreach (var treatment in listTreatments.ToList())
            {
                LogManager.GetCurrentClassLogger().Debug($"in listTreatments foreach loop: TxNumber={treatment.TxNumber} : TxPatsNumber{treatment.TxPatsNumber}");
                var tempTreat = temp.FirstOrDefault(x => x.TxNumber == treatment.TxNumber);
                if (tempTreat != null)
                {
                    tempTreat.Delete();
                    tempTreat.Save();
                    temp.Remove(tempTreat);
                }
                //Remove the entries from tinsurencetxestimate
                TInsuranceTxEstimateCriteria crit = new TInsuranceTxEstimateCriteria();
                crit.EstTARNumber = tempAR.ARTransNumber;
                crit.EstTxNumber = treatment.TxNumber;
                // Runs for every treatment, even one that had no lookup row on this AR, and
                // deletes the matching estimate rows for all of its policies.
                var estList = TInsuranceTxEstimateList.Get(crit);
                foreach (TInsuranceTxEstimate estimate in estList)
                {
                    LogManager.GetCurrentClassLogger().Debug($"remove old estimate for all policies: EstTxNumber={estimate.EstTxNumber}");
                    estimate.Delete();
                    estimate.Save();
                }
            }

            // An estimate linked to tx A and B, with both passed in, has no rows left here and is
            // deleted as a whole.
            if (temp.Count == 0)
            {
                LogManager.GetCurrentClassLogger().Debug($"RemoveOldEstimate: userID={userID} (userID shouldn't null)");
                tempAR.MarkAsDeleted(userID, null);
                tempAR.Save();
            }
            else
            {
                // Example: an estimate over A, B and C with amounts 100, 50 and 30, with only A
                // passed in, keeps B and C, so NonFinAmt becomes 80.
                var lk = TDentalTreatmentPlanList.GetByTxNumberArray(temp.Select(x => x.TxNumber).ToArray());
                tempAR.NonFinAmt = lk.Sum(x => x.TxAmount);
                tempAR.EditingUser = Credential.SystemUser;
                tempAR = tempAR.Save();
            }
        }

        /// <summary>
        /// Posts one completed charge for the summed fee of all rows. It then completes and links
        /// each row, copies its earlier insurance estimates, applies any capitation or discount
        /// write-off and claim, and clears the other old estimates. Nothing is saved at all when
        /// any row has a null or zero TxProvider.
        /// </summary>
        private static void MarkAsCompleted(int patsNumber, List<TDentalTreatmentPlan> listTreatments, TxStatus status, Credential cred)
        {
            var now = DateTimer.Today; // Used to check the completion date for accidental mis-dating.
            var isZeroCharge = listTreatments.Where(x => x.TxProvider == null || x.TxProvider == 0).ToList();
            var fee = GetTotalCharge(listTreatments);
            LogManager.GetCurrentClassLogger().Debug("Completing Treatment: " + patsNumber);

            if (isZeroCharge.Count == 0)
            {
                var p = TPat.GetByPatsNumber(patsNumber);
                LogManager.GetCurrentClassLogger().Debug($"Adding PVC: " + patsNumber);
                //making new pvc.
                var ar = TAR.Factory.StartCompletedDentalCharge(p, fee).Save();

                LogManager.GetCurrentClassLogger().Debug($"PVC Added: " + patsNumber);
                var datCount = 0;
                LogManager.GetCurrentClassLogger().Debug($"Begin loop: treatment count={listTreatments.Count}");
                // Per row, the order matters: the status change first sets TxCompletionDate, which
                // the date check below needs. The lookup link is added before the estimate copy,
                // and both use the new charge.
                for (var i = 0; i < listTreatments.Count; i++)
                {
                    datCount++;
                    LogManager.GetCurrentClassLogger().Debug($"ChangeTxStatus: patsNumber={patsNumber} : TxNumber={listTreatments[i].TxNumber}");
                    // The list slot is replaced with the object Save returns, so the later steps
                    // and the claim work on the saved rows.
                    listTreatments[i] = TreatmentResolver.ChangeTxStatus(listTreatments[i], status, string.Empty);
                    LogManager.GetCurrentClassLogger().Debug($"AddARTxLookupRecord: patsNumber={patsNumber} : TxNumber={listTreatments[i].TxNumber}");
                    TreatmentResolver.AddARTxLookupRecord(ar, listTreatments[i]);
                    //Add Old estimate to the table
                    LogManager.GetCurrentClassLogger().Debug($"AddOldEstimateToTable: patsNumber={patsNumber} : TxNumber={listTreatments[i].TxNumber}");
                    TreatmentResolver.AddOldEstimateToTable(ar, listTreatments[i]);
                    //Send an email when the completion date is a year or more away from today.
                    if (((now - (DateTime)listTreatments[i].TxCompletionDate).Duration()).Days >= 365)
                    {
                        // Duration makes the gap absolute, so a completion date 400 days ahead
                        // triggers this as well as one 400 days back. A gap of 364 days does not.
                        // The error is logged and mailed, and completion still goes ahead.
                        var subject = "TxCompletionDate older than a year on creation.";
                        var body = $"Completion Date on tx is older than a year.\nTxNumber:{listTreatments[i].TxNumber}\nDOS: {listTreatments[i].TxCompletionDate.Value}\nPatsNumber: {listTreatments[i].TxPatsNumber}\n\n{Environment.StackTrace}";
                        LogManager.GetCurrentClassLogger().Error(body);
                        RTEmailer.SendMail(subject, body);
                    }

                }
                LogManager.GetCurrentClassLogger().Debug($"end loop: # lookuprecord added={datCount}");

                LogManager.GetCurrentClassLogger().Debug("Status Changed: " + patsNumber);
                // A patient with no primary fee schedule, or one that is neither capitation nor
                // discount, gets only the charge and the estimate cleanup.
                var fsPlan = p.PrimaryFeeSchedule;
                if (fsPlan != null)
                {
                    if (fsPlan.IsCapPlan() || fsPlan.IsDiscOffPlan())
                    {
                        // PatsPrimaryInsPolID is read with .Value, so a patient with such a plan
                        // but no primary policy makes this throw after the charge and status
                        // changes are already saved.
                        var insPolicy = TInsurancePol.GetByPolicyID(p.PatsPrimaryInsPolID.Value);
                        TreatmentResolver.AddDiscountRecordForCapitationOrDiscountPlan(
                            listTreatments, p, ar, cred, insPolicy.PolicyID);
                        var claimInfo = new ClaimInfo(insPolicy, p);
                        claimInfo.SetTreatments(listTreatments);
                        claimInfo.TypeOfFile = ClaimFilingTypes.FILING_AUTO_UNSENT;
                        var claimFiler = new ClaimFiler(claimInfo);
                        // The write-off is posted whether or not the claim can be filed.
                        if (claimFiler.CanFileClaim)
                        {
                            claimFiler.FileInitialCapitationOrDiscountClaim();
                        }
                    }
                }
                // The completed charge is excluded by number so the cleanup cannot detach the
                // treatments just linked to it.
                var oldEstimates = GetOldEstimates(listTreatments, cred);
                oldEstimates.Where(x => !(x.ARTransNumber == ar.ARTransNumber)).ToList()
                    .ForEach(x => RemoveOldEstimate(x, listTreatments, cred));
            }
        }

        /// <summary>
        /// Links one treatment to one AR record and saves the link at once, without an office
        /// number.
        /// </summary>
        public static void AddARTxLookupRecord(TAR ar, TDentalTreatmentPlan treatment)
        {
            var lk = TARTxLookup.NewTARTxLookup();
            lk.ARTransNumber = ar.ARTransNumber;
            lk.TxNumber = treatment.TxNumber;
            lk.Save();
        }

        /// <summary>
        /// Builds one discount AR for the summed write-offs of all treatments, booked as a negative
        /// amount against the policy. It then applies each treatment's share against the charge ar.
        /// With an empty list no discount record is made.
        /// </summary>
        public static void AddDiscountRecordForCapitationOrDiscountPlan(IEnumerable<TDentalTreatmentPlan> listTreatments, TPat pat, TAR ar, Credential cred, int policyID)
        {
            var amount = default(decimal);

            var dict = new Dictionary<int, decimal>();
            foreach (var treatment in listTreatments)
            {
                amount = TreatmentResolver.GetDiscountForCaptiationDiscountPlan(pat.PrimaryFeeSchedule.FeeID, treatment.TxProcNumber.Value, treatment.TxAmount);
                // Dictionary.Add throws ArgumentException if the same TxNumber appears twice in
                // the list.
                dict.Add(treatment.TxNumber, amount);
            }

            if (dict.Count > 0)
            {
                var discount = TAR.Factory.StartNewCore(CodeType.NEW_DISCOUNT_3, 8, cred);
                // Example: write-offs of 40 and 10 give an ARAmount of -50.
                discount.ARAmount = dict.Sum(a => a.Value) * decimal.MinusOne;
                discount.ARPatsNumber = pat.PatsNumber;
                discount.InsPolID = policyID;
                discount.ARReference = $"Insurance Write Off on : {pat.PatsPrimaryInsPolID}";
                discount = discount.Save();
                var execAdd = new DiscountApplier();
                foreach (var app in dict)
                {
                    // Each entry applies the negated write-off for one tx to the charge, so for
                    // the example above -40 and -10 go against ar.ARTransNumber.
                    execAdd.AddApplyTo(app.Value * decimal.MinusOne, app.Key, ar.ARTransNumber);
                }
                execAdd.Apply(discount);
            }
        }

        /// <summary>
        /// Returns how much of txAmount lies above the fee-schedule amount for this procedure,
        /// never more than txAmount. For txAmount 120: a schedule of 80 gives 40, a schedule of 150
        /// gives 0, and no schedule row gives the full 120.
        /// </summary>
        public static decimal GetDiscountForCaptiationDiscountPlan(int feeId, int procedureCode, decimal txAmount)
        {
            decimal compareAmt;
            var sched = TFeeScheduleAmtList.GetByFeeIDProcedureID(feeId, procedureCode).FirstOrDefault();
            if (sched != null)
            {
                compareAmt = sched.Amount;
            }
            else
            {
                compareAmt = 0;
            }
            return txAmount - (compareAmt > txAmount ? txAmount : compareAmt);
        }

        /// <summary>
        /// An empty list gives 0.
        /// </summary>
        private static decimal GetTotalCharge(IEnumerable<TDentalTreatmentPlan> listTreatments)
        {
            return listTreatments.Sum(tx => tx.TxAmount);
        }

        /// <summary>
        /// The one place every status change passes through. It applies the field rules for the
        /// target status, stores the numeric status and returns the object Save gives back, which
        /// callers should use from then on.
        /// </summary>
        private static TDentalTreatmentPlan ChangeTreatmentStatus(TDentalTreatmentPlan plan, TxStatus status, string comments, int? apptID = null, Credential user = null)
        {
            // Only the completed-to-unscheduled move is refused here; other moves away from
            // completed pass this check.
            if (plan.TxStatus == (int)TreatmentResolver.TxStatus.STATUS_COMPLETED &&
                status == TxStatus.STATUS_UNSCHEDULED)
            {
                throw new InvalidOperationException("Cannot re-schedule a completed status to un-scheduled");
            }

            var now = DateTimer.Now;

            // An existing completion date is kept. Only a missing one is filled, using
            // BackDatedDate when set and the current time otherwise.
            if (status == TxStatus.STATUS_COMPLETED)
            {
                // Prefer the back-dated date over now.
                if (plan.TxCompletionDate == null)
                {
                    if (plan.BackDatedDate.HasValue)
                    {
                        plan.TxCompletionDate = plan.BackDatedDate;
                    }
                    else
                    {
                        plan.TxCompletionDate = now;
                    }
                }

            }
            if (status == TxStatus.STATUS_VOIDED)
            {
                plan.TxComments = comments;
            }
            // TxUserID is changed only when a user is passed; the single-row ChangeTxStatus never
            // passes one.
            if (status == TxStatus.STATUS_DELETED || status == TxStatus.STATUS_PAT_CANCELLED)
            {
                if (user != null)
                {
                    plan.TxUserID = user.UserID;
                }
            }
            // These statuses detach the row from its appointment. Scheduled sets it to apptID
            // below, and all other statuses leave TxApptID as it was.
            if (status == TxStatus.STATUS_VOIDED || status == TxStatus.STATUS_DELETED
                || status == TxStatus.STATUS_PAT_CANCELLED ||
                status == TxStatus.STATUS_UNSCHEDULED || status == TxStatus.STATUS_EXISTING_OUT_OF_OFFICE ||
                status == TxStatus.STATUS_CONDITION)
            {
                plan.TxApptID = null;
            }
            if (status == TxStatus.STATUS_SCHEDULED)
            {
                plan.TxApptID = apptID;
            }
            // handling pre-existing treatments. TxAmounnt is 0 and TxProvider is null
            if (status == TxStatus.STATUS_EXISTING_OUT_OF_OFFICE)
            {
                plan.TxProvider = null;
                plan.TxAmount = 0.00M;
            }
            // The status is written last so every field rule above is saved with it in the same
            // Save.
            plan.TxStatus = (int)status;
            plan = plan.Save();
            return plan;
        }

        /// <summary>
        /// Replaces each list entry with its saved copy, so the caller's list holds the saved
        /// objects afterwards. Stops at the first row that throws, leaving earlier rows saved.
        /// </summary>
        public static void ChangeTxStatus(List<TDentalTreatmentPlan> listTreatments, TxStatus status,
            string reason = "", int? apptID = null, Credential user = null)
        {
            for (var i = 0; i < listTreatments.Count; i++)
            {
                listTreatments[i] = TreatmentResolver.ChangeTreatmentStatus(
                    listTreatments[i], status, reason, apptID, user);
            }
        }

        /// <summary>
        /// Single-row form used by the Mark methods; it has no user parameter.
        /// </summary>
        public static TDentalTreatmentPlan ChangeTxStatus(TDentalTreatmentPlan treatment,
            TxStatus status, string reason, int? apptID = null)
        {
            return TreatmentResolver.ChangeTreatmentStatus(treatment, status, reason, apptID);
        }

        /// <summary>
        /// Detaches each row from its appointment and moves it back to unscheduled unless it is
        /// completed. Each row is saved directly, not through ChangeTreatmentStatus.
        /// </summary>
        public static void UnattachTreatments(IEnumerable<TDentalTreatmentPlan> listTreatments)
        {
            foreach (var tx in listTreatments)
            {
                tx.TxApptID = null;
                if (tx.TxStatus != (int)TreatmentResolver.TxStatus.STATUS_COMPLETED)
                {
                    tx.TxStatus = (int)TreatmentResolver.TxStatus.STATUS_UNSCHEDULED;
                }

                tx.Save();
            }
        }

        /// <summary>
        /// Returns recall treatments to renew. First it takes selected rows whose recall is
        /// enabled, renewing and of type 4. If none qualify, it looks for a selected main prophy
        /// procedure. For such a procedure, when the patient has no enabled type 4 recall, it
        /// creates one and builds new unsaved treatment rows for the matching codes.
        /// </summary>
        public static List<TDentalTreatmentPlan> GetAutoRenewRecalls(List<TDentalTreatmentPlan> selectedTreatments, TPat pat)
        {
            var activeCodes = TInsProcCodeList.ActiveCodes;
            List<TDentalTreatmentPlan> list = new List<TDentalTreatmentPlan>();
            var recallSelTreats = selectedTreatments.Where(x => x.TxRecallID.HasValue);
            // The recall records are loaded in one query for all recall ids on the selected rows.
            var recalls = TRecallList.GetFromRecallRecordArray(recallSelTreats.Select(x => x.TxRecallID.Value).ToArray());if (recalls.Count > 0)
            {
                foreach (var treatment in recallSelTreats)
                {
                    // First throws if a row's TxRecallID was not among the loaded recalls.
                    TRecall r = recalls.First(x => x.RecallRecord == treatment.TxRecallID);

                    if (r.RecallEnabled && r.RecallRenew && r.RecallType == 4)
                    {
                        treatment.IsSelected = true;
                        var pc = activeCodes.FirstOrDefault(x => x.ProcedureCodeID == treatment.TxProcNumber);
                        list.Add(treatment);
                    }
                }
            }

            // The prophy path runs only when the first pass added nothing, so the two kinds of
            // result are never mixed.
            if (list.Count == 0)
            {
                var today = DateTimer.Now;
                foreach (var treatment in selectedTreatments)
                {
                    var pc = activeCodes.FirstOrDefault(x => x.ProcedureCodeID == treatment.TxProcNumber);
                    if (pc is null)
                        continue;
                    if (pc.IsAdultMainProphy || pc.IsChildMainProphy)
                    {
                        IEnumerable<TInsProcCode> list2 = null;
                        if (pc.IsChildMainProphy)
                        {
                            // Child and adult prophies share ProphyRecall values 5 and 8 and
                            // differ in 3 and 1 versus 4 and 2.
                            list2 = activeCodes.Where(x => x.ProphyRecall == 3 || x.ProphyRecall == 1 || x.ProphyRecall == 5 || x.ProphyRecall == 8).ToList();
                        }
                        else if (pc.IsAdultMainProphy)
                        {
                            list2 = activeCodes.Where(x => x.ProphyRecall == 4 || x.ProphyRecall == 2 || x.ProphyRecall == 5 || x.ProphyRecall == 8).ToList();
                        }

                        // This check queries the stored recalls again for each qualifying
                        // treatment, not a list kept in this method.
                        if (!TRecallList.GetByPatsNumber(pat.PatsNumber).Where(
                            x => x.RecallType == 4 && x.RecallEnabled)
                            .Any())
                        {
                            var recall = TRecall.NewTRecall();
                            recall.RecallPatsNumber = pat.PatsNumber;
                            recall.RecallType = 4;
                            recall.RecallRenew = true;
                            recall.RecallEnabled = true;
                            // The new recall falls due six months and one day after now, and is
                            // saved before the treatments so they can carry its RecallRecord.
                            recall.RecallDate = today.AddMonths(6).AddDays(1);
                            recall = recall.Save();

                            foreach (TInsProcCode code in list2)
                            {
                                // These rows take the standard fee of the code and the TxDate of
                                // the prophy row. They are marked selected but not saved here.
                                var newTreatment = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                                newTreatment.TxPatsNumber = pat.PatsNumber;
                                newTreatment.TxDate = treatment.TxDate;
                                newTreatment.TxAmount = code.StandardFee;
                                newTreatment.TxProcNumber = code.ProcedureCodeID;
                                newTreatment.TxRecallID = recall.RecallRecord;
                                newTreatment.IsSelected = true;
                                list.Add(newTreatment);
                            }
                        }
                    }
                }
            }

            // The list may be empty, hold existing rows from the first pass, or hold new unsaved
            // rows from the prophy path.
            return list;
        }
    }
}

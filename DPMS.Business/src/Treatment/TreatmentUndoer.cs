/*
 * Removes or resets dental treatments together with the accounts-receivable (AR) records,
 * AR-to-treatment lookup rows and insurance claim rows tied to them. Reading IsUndoerValid runs
 * CheckIfValid. That check splits the given treatments into those that may be removed and those
 * blocked by a recall, an attached payment or a posted end-of-day run, and it sets the message,
 * the AR and lookup lists and the insurance-claim flag. StartTreatmentUndo then acts on that
 * state: it deletes or refiles affected claims and trims AR records, and finally deletes or resets
 * the treatments according to the undoer type. CommitTreatmentUndo is a separate path that clears
 * zero-amount AR records and changes treatment statuses through TreatmentResolver.
 */
using Csla;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using DPMS.Business.Security;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TreatmentUndoer
    {
        /// <summary>
        /// Treatments the undo acts on. The constructor seeds it with every given treatment, and
        /// CheckIfValid replaces it with only those that pass IsValid.
        /// </summary>
        public List<TDentalTreatmentPlan> DeletedList { get { return deletedList; } set { deletedList = value; } }
        private TInsuranceInitialClaimDetailList _ICDList;
        public TInsuranceInitialClaimDetailList ICDList { get { return _ICDList; } private set { _ICDList = value; } }
        /// <summary>
        /// Maps each claim number to that claim's detail rows that remain after BuildICDToDelete
        /// has pulled out the rows for removed treatments. An empty list means every row of the
        /// claim goes.
        /// </summary>
        private Dictionary<int?, List<TInsuranceInitialClaimDetail>> _ICDDictionary;

        public Dictionary<int?, List<TInsuranceInitialClaimDetail>> ICDDictionary { get { return _ICDDictionary; } private set { _ICDDictionary = value; } }
        private List<TInsuranceInitialClaimDetail> _ICDToDelete;

        /// <summary>
        /// Detail rows of the removed treatments, at most one per treatment per claim, collected by
        /// BuildICDToDelete.
        /// </summary>
        public List<TInsuranceInitialClaimDetail> ICDToDelete { get { return _ICDToDelete; } private set { _ICDToDelete = value; } }
        /// <summary>
        /// Holds the reasons some treatments cannot be removed. StartTreatmentUndo refuses to run
        /// while it is non-blank.
        /// </summary>
        public string message { get { return _message; } set { if (_message == value) return; else _message = value; } }
        string _message = string.Empty;
        /// <summary>
        /// The first reason of each kind found by IsValid. Each is set once per instance and never
        /// cleared, so a later check still reports it.
        /// </summary>
        string _recallmsg = string.Empty;
        string _postedmsg = string.Empty;
        string _paymentmsg = string.Empty;

        private Credential _editingUser;
        private IEnumerable<TDentalTreatmentPlan> _treatmentHistoryList;
        private bool hasInsClaimFiled;
        private TreatmentUndoerType _UndoerType;
        /// <summary>
        /// Number of treatments that failed IsValid in the most recent CheckIfValid.
        /// </summary>
        private int numNotDeleted;
        /// <summary>
        /// AR records that payments apply to for the given treatments. CheckIfValid sets them, and
        /// UpdateTAR needs them.
        /// </summary>
        private TARList arList;
        /// <summary>
        /// Lookup rows for the given treatments, set by CheckIfValid and searched by
        /// GetTarByTreatment.
        /// </summary>
        private TARTxLookupList lookList;
        private string _Reason;
        private List<TDentalTreatmentPlan> deletedList;
        public enum TreatmentUndoerType { UNDOER_UNDO, UNDOER_DELETE, UNDOER_VOID, UNDOER_EDIT, Delete = UNDOER_DELETE /* inferred */ }

        private List<int> _InsClaims;
        /// <summary>
        /// One AR object per AR transaction of the valid treatments. CheckIfValid reduces each by
        /// its treatments' amounts in memory.
        /// </summary>
        private List<DPMS.Business.Financial.TAR> _TarsToBeDeleted;


        public bool HasInsClaimFile { get { return hasInsClaimFiled; } set { hasInsClaimFiled = value; } }
        public bool IsUndoerValid
        {
            get
            {
                // Every read reruns the full check against the database and rebuilds deletedList
                // and the message, so the property has side effects. It yields true only when no
                // treatment was blocked.
                CheckIfValid();
                return (this.message == "") ? numNotDeleted == 0 : this.numNotDeleted == 0;
            }
        }


        /// <summary>
        /// No validation runs here. Because deletedList starts as a new list holding every given
        /// treatment, all of them are targets until a validity check narrows the list.
        /// </summary>
        public TreatmentUndoer(IEnumerable<TDentalTreatmentPlan> TreatmentHistoryList, Credential editingUser, TreatmentUndoerType type, string reason = "")
        {
            _treatmentHistoryList = TreatmentHistoryList;
            deletedList = TreatmentHistoryList.ToList();
            _TarsToBeDeleted = new List<TAR>();
            _InsClaims = new List<int>();
            _editingUser = editingUser;
            _UndoerType = type;
            _Reason = reason;
        }

        /// <summary>
        /// Takes the first lookup row for the treatment from lookList and loads its AR record.
        /// First throws InvalidOperationException when the treatment has no lookup row, and
        /// lookList is null until CheckIfValid has run.
        /// </summary>
        private TAR GetTarByTreatment(TDentalTreatmentPlan plan)
        {
            NLog.LogManager.GetCurrentClassLogger().Debug(string.Format("TAR.GetTarByTreatment:  plan.TxNumber = {0}", plan.TxNumber.ToString()));
            return TAR.GetByARTransNumber(lookList.First(x => x.TxNumber == plan.TxNumber).ARTransNumber);
        }

        /// <summary>
        /// Depends on state from a prior IsUndoerValid read: deletedList, HasInsClaimFile and the
        /// message. Without that read, deletedList still holds every given treatment.
        /// </summary>
        public void StartTreatmentUndo()
        {
            if (!String.IsNullOrWhiteSpace(_message))
            {
                throw DPMSException.NewDPMSException("Cannot UNDO treatment(s) due to the following:{0}{1}", System.Environment.NewLine, this._message);
            }

            // IsValid sets this flag for every given treatment that has a claim detail row
            // carrying an AR transaction, blocked ones included.
            if (HasInsClaimFile)
            {
                // Must come first, because DeleteOrRefileInsuranceClaim reads ICDToDelete and
                // ICDDictionary, which this call fills.
                BuildICDToDelete();
                DeleteOrRefileInsuranceClaim();
                this.RemoveTarAndTxLookupRecords();

                // Before deleting, each AR record reached through the removed treatments' lookups
                // is re-counted against its remaining lookup rows.
                foreach (TAR tarToBeDeleted in TARList.GetByARTransNumberArray(TARTxLookupList.GetFromTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray()).Select(x => x.ARTransNumber).Distinct().ToArray()))
                {
                    // a tar record left without any tartxlookup records is wrong - delete it
                    if (TARTxLookupList.Get(new TARTxLookupCriteria() { ARTransNumber = tarToBeDeleted.ARTransNumber }).Count == 0)
                    {
                        NLog.LogManager.GetCurrentClassLogger().Debug(string.Format("Deleting tar record without any tartxlookup records when Deleting/Undoing treatments same day:  ARTransNumber = {0}", tarToBeDeleted.ARTransNumber));
                        TAR t = TAR.GetByARTransNumber(tarToBeDeleted.ARTransNumber);
                        t.MarkAsDeleted(_editingUser);
                        t.Delete();
                        t.Save();
                    }
                }


            }
            else
            {
                DeleteWithoutInsClaim();
            }

            // Runs after the AR and claim records are settled, in both branches.
            DeleteTreatments();
        }

        private void DeleteOrRefileInsuranceClaim()
        {
            // Loads the AR records referenced by the detail rows being removed. A claim's AR
            // record is matched by ARReference equal to the claim number as text.
            var tempTars = TARList.GetByARTransNumberArray(ICDToDelete.Where(x => x.ARTransNumber != null)
                .Select(x => x.ARTransNumber.Value.ToString()).Distinct().Select(int.Parse).ToArray());

            foreach (var item in ICDDictionary)
            {
                // Example: claim 500 has rows for treatments 1, 2 and 3, and 2 is removed, so rows
                // 1 and 3 remain and the claim is refiled. If all three are removed, the list is
                // empty and the claim is deleted.
                if (item.Value.Count > 0)
                {
                    var tempTar = tempTars.FirstOrDefault(x => x.ARReference == item.Key.ToString());
                    RefileClaim(item, tempTar);
                    continue;
                }
                var tempTar2 = tempTars.FirstOrDefault(x => x.ARReference == item.Key.ToString());
                DeleteClaim(item, tempTar2);
            }
        }

        /// <summary>
        /// Reloads the treatments by number so fresh objects are edited and saved. VOID and EDIT
        /// types leave the treatments unchanged.
        /// </summary>
        private void DeleteTreatments()
        {
            if (_UndoerType == TreatmentUndoerType.UNDOER_DELETE)
            {
                foreach (var t in TDentalTreatmentPlanList.GetByTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray()))
                {
                    NLog.LogManager.GetCurrentClassLogger().Info(string.Format("Deleting Tx: Tx = {0} by {1}", t.TxNumber, _editingUser.UserID));
                    t.Delete();
                    t.Save();
                }
            }
            else if (_UndoerType == TreatmentUndoerType.UNDOER_UNDO)
            {
                foreach (var t in TDentalTreatmentPlanList.GetByTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray()))
                {
                    // Undo turns a completed treatment back into a plan: it drops the appointment
                    // link and completion date and stamps the editing user.
                    t.TxUserID = _editingUser.UserID;
                    t.TxApptID = null;
                    t.TxCompletionDate = null;
                    t.TxStatus = (int)TreatmentResolver.TxStatus.STATUS_TXPLAN;
                    t.Save();
                }
            }
        }

        /// <summary>
        /// Deletes only the removed treatments' detail rows for this claim. The claim's letter log
        /// entry is removed only when the claim still loads. The claim's AR record is marked
        /// deleted, with the claim passed in, before Delete and Save.
        /// </summary>
        private void DeleteClaim(KeyValuePair<int?, List<TInsuranceInitialClaimDetail>> valuePair, TAR aRICD)
        {
            foreach (var icd in ICDToDelete.Where(x => x.ProcedureClaimNum == valuePair.Key.Value))
            {
                icd.Delete();
                icd.Save();
            }

            TInsuranceInitialClaim temp = TInsuranceInitialClaim.GetByClaimNumber(valuePair.Key.Value);
            if (temp != null)
            {
                TLetterLog.DeleteTLetterLogDentalClaimEntry(temp);
            }
            aRICD.EditingUser = _editingUser;
            aRICD.MarkAsDeleted(this._editingUser, temp);
            aRICD.Delete();
            aRICD.Save();
        }

        private void RefileClaim(KeyValuePair<int?, List<TInsuranceInitialClaimDetail>> valuePair, TAR arClaim)
        {
            // Tears down the whole claim, including every detail row, the claim itself, its letter
            // log entry and its AR record. It then files a new auto-sent claim for the treatments
            // that remain.
            var icds = TInsuranceInitialClaimDetailList.GetByClaimNumber(int.Parse(arClaim.ARReference));

            foreach (var i in icds)
            {
                i.Delete();
                i.Save();
            }

            // The claim number comes from parsing the AR record's ARReference, and int.Parse
            // throws FormatException when that text is not numeric.
            var icClaim = TInsuranceInitialClaim.GetByClaimNumber(int.Parse(arClaim.ARReference));
            icClaim.Delete();
            icClaim.Save();

            // Runs after the claim has been saved as deleted, using the claim object still held in
            // memory.
            TLetterLog.DeleteTLetterLogDentalClaimEntry(icClaim);

            arClaim.MarkAsDeleted(this._editingUser);
            arClaim.Delete();
            arClaim.Save();

            // InsPolID.Value throws InvalidOperationException when the AR record has no policy.
            var insPol = TInsurancePol.GetByPolicyID(arClaim.InsPolID.Value);
            var pat = TPat.GetByPatsNumber(arClaim.ARPatsNumber);
            var claimInfo = new ClaimInfo(insPol, pat) { TypeOfFile = ClaimFilingTypes.FILING_AUTO_SENT };

            // Example: the claim's rows cover treatments 11, 12 and 13, and deletedList holds 12,
            // so treatments 11 and 13 are refiled under the same policy and patient.
            var tempAr = icds.Select(x => x.ProcedureTxNumber.Value).ToArray();

            var treatmentsToReclaim = deletedList.Select(x => x.TxNumber).ToArray();

            var txs = TDentalTreatmentPlanList.GetByTxNumberArray(tempAr.Except(treatmentsToReclaim).ToArray());
            claimInfo.SetTreatments(txs);

            var claimFiler = new ClaimFiler(claimInfo);
            claimFiler.FileClaim();
        }
        
        /// <summary>
        /// First removes the lookup rows linking the removed treatments to AR transactions. Then
        /// each affected AR record is either recomputed or deleted.
        /// </summary>
        private void RemoveTarAndTxLookupRecords()
        {
            var tarTxLookList = TARTxLookupList.GetFromTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray());

            foreach (var l in tarTxLookList)
            {
                l.Delete();
                l.Save();
            }

            // Example: AR 900 links treatment 1 (50.00) and treatment 2 (30.00). Once treatment
            // 2's row is gone, the AR amount becomes 50.00. With no rows left, the record is
            // marked deleted and removed.
            foreach (var t in TARList.GetByARTransNumberArray(tarTxLookList.Select(x => x.ARTransNumber).Distinct().ToArray()))
            {
                TARTxLookupList lookupList = TARTxLookupList.Get(new TARTxLookupCriteria() { ARTransNumber = t.ARTransNumber });

                if (lookupList.Any())
                {
                    var txAmount = TDentalTreatmentPlanList.GetByTxNumberArray(lookupList.Select(x => x.TxNumber).ToArray()).Sum(x => x.TxAmount);

                    t.EditingUser = this._editingUser;
                    t.ARAmount = txAmount;
                    t.Save();
                }
                else
                {
                    t.MarkAsDeleted(_editingUser);
                    t.EditingUser = _editingUser;
                    t.Delete();
                    t.Save();
                }
            }
        } // end remove TAR and TxLookups
    
        /// <summary>
        /// Recreates ICDToDelete on every call, so it can run again without carrying over earlier
        /// rows.
        /// </summary>
        public void BuildICDToDelete()
        {
            this.ICDToDelete = new List<TInsuranceInitialClaimDetail>();

            var ARToDeleteICDRecords = TInsuranceInitialClaimDetailList.GetByTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray());

            var ARICDRecords = ARToDeleteICDRecords.Select(x => x.ProcedureClaimNum.Value).Distinct().ToArray();
            var ARtoDelete = TARList.GetByARTransNumberArray(ARToDeleteICDRecords.Where(x => x.ARTransNumber.HasValue).Select(x => x.ARTransNumber.Value).Distinct().ToArray());

            // Drops claims whose AR record has an EODHeader, reading ARReference as the claim
            // number. Rows of those claims reach neither list, so those claims are left alone.
            ARICDRecords = ARICDRecords.Except(ARtoDelete.Where(z => z.EODHeader.HasValue).Select(x => Convert.ToInt32(x.ARReference)).ToArray()).ToArray();
            this.ICDList = TInsuranceInitialClaimDetailList.GetByClaimNumberArray(ARICDRecords);

            // Groups by the nullable ProcedureClaimNum, so rows without a claim number share a
            // null key.
            var dictionary = ICDList.GroupBy(x => x.ProcedureClaimNum).ToDictionary(x => x.Key, y => y.ToList());

            this.ICDDictionary = dictionary;

            // Each treatment takes at most its first matching row from each claim. Remove changes
            // the list stored in ICDDictionary, and that change is what leaves fully removed
            // claims with empty lists.
            foreach (var treatment in deletedList)
            {
                foreach (var kvp in ICDDictionary)
                {
                    List<TInsuranceInitialClaimDetail> value = kvp.Value;
                    TInsuranceInitialClaimDetail l = value.FirstOrDefault(x => x.ProcedureTxNumber == treatment.TxNumber);

                    if (l != null)
                    {
                        ICDToDelete.Add(l);
                        value.Remove(l);
                    }
                }
            }
        } // end BUILD ICD TO DELETED

        private void DeleteWithoutInsClaim()
        {
            // Same trimming as RemoveTarAndTxLookupRecords, used when no insurance claim is
            // involved.
            var txLookList = TARTxLookupList.GetFromTxNumberArray(deletedList.Select(x => x.TxNumber).ToArray());
            var ARTransToDelete = txLookList.Select(x => x.ARTransNumber).Distinct().ToArray();

            foreach (var l in txLookList)
            {
                NLog.LogManager.GetCurrentClassLogger().Debug(string.Format("DeleteWithoutInsClaim: ARTransNumber={0} : TxNumber={1}", l.ARTransNumber, l.TxNumber));
                l.Delete();
                l.Save();
            }

            var tars = TARList.GetByARTransNumberArray(ARTransToDelete);
            foreach (var t in tars) // this is the AR details
            {
                var lookupList = TARTxLookupList.Get(new TARTxLookupCriteria() { ARTransNumber = t.ARTransNumber });
                // An AR record left without lookups is only marked deleted and saved, with no
                // Delete call here.
                if (lookupList.Count == 0) // there are no more TxPlans - mark is as deleted.
                {
                    t.MarkAsDeleted(_editingUser);
                    t.Save();
                }
                else  // recalculate the tar amount from the list of txplans
                {
                    var txAmount = TDentalTreatmentPlanList.GetByTxNumberArray(lookupList.Select(x => x.TxNumber).ToArray()).Sum(x => x.TxAmount);

                    t.EditingUser = this._editingUser;
                    t.ARAmount = txAmount;
                    t.Save();
                }
            }
        } // end DeleteWithoutInsClaim

        private void UndoArchivedNote()
        {
        } // end UndoArchivedNote

        private void CheckIfValid()
        {
            // Resets the count and deletedList, then loads apply-to rows, AR records, lookups,
            // recalls and claim details in batches for all given treatments before checking each
            // one.
            this.numNotDeleted = 0;

            TRecallList recallList = null;
            deletedList = new List<TDentalTreatmentPlan>();

            var rj = TArApplyToList.GetByAppToTxNumberArray(this._treatmentHistoryList.Select(a => a.TxNumber).ToArray());
            arList = TARList.GetByARTransNumberArray(rj.Select(a => a.AppToArTrans).ToArray());
            lookList = TARTxLookupList.GetFromTxNumberArray(this._treatmentHistoryList.Select(a => a.TxNumber).ToArray());

            if (_UndoerType == TreatmentUndoerType.UNDOER_UNDO)
            {
                // Recalls are loaded only for the UNDO type. For the other types recallList stays
                // null, and IsValid skips the recall test.
                recallList = TRecallList.GetFromRecallRecordArray(this._treatmentHistoryList.Where(a => a.TxRecallID != null).Select(a => a.TxRecallID.Value).Distinct().ToArray());
            }

            var claimDetailList = TInsuranceInitialClaimDetailList.GetByTxNumberArray(this._treatmentHistoryList.Select(a => a.TxNumber).ToArray());

            foreach (TDentalTreatmentPlan treatment in this._treatmentHistoryList)
            {
                if (IsValid(treatment, arList, rj, recallList, claimDetailList, lookList))
                {
                    deletedList.Add(treatment);
                    // Several treatments can share one AR record. The first object loaded is kept
                    // in _TarsToBeDeleted, and later treatments subtract from that same object.
                    // Example: treatments of 40.00 and 60.00 on an AR of 100.00 bring it to 0.00.
                    var tw = this.GetTarByTreatment(treatment);
                    var tnf = _TarsToBeDeleted.FirstOrDefault(x => x.ARTransNumber == tw.ARTransNumber);
                    if (tnf != null)
                        tw = tnf;
                    else
                        _TarsToBeDeleted.Add(tw);
                    // Changes the in-memory amount only. Nothing is saved here.
                    tw.ARAmount -= treatment.TxAmount;
                }
                else
                {
                    this.numNotDeleted++;
                }
            }

            // The message is rebuilt only when something was blocked. Otherwise it keeps its
            // earlier value.
            if (this.numNotDeleted > 0)
            {
                this.SetMessage(this.numNotDeleted);
            }
        } // end CheckIfValid

        public void CommitTreatmentUndo()
        {
            // arList comes from CheckIfValid, so a validity read must come first or the foreach in
            // UpdateTAR throws NullReferenceException.
            UpdateTAR();

            if (deletedList.Count > 0)
            {
                // Status moves to unscheduled first. For DELETE it is then moved on to deleted
                // after the AR lookups are adjusted.
                TreatmentResolver.ChangeTxStatus(deletedList, TreatmentResolver.TxStatus.STATUS_UNSCHEDULED);

                ChangeARDetails();

                if (_UndoerType == TreatmentUndoerType.UNDOER_DELETE)      // just change status
                {
                    TreatmentResolver.ChangeTxStatus(deletedList, TreatmentResolver.TxStatus.STATUS_DELETED);
                }
            }
        } //end CommitTreatmentUndo

        private void UpdateTAR()
        {
            // Saves every AR record in arList. Records whose amount is exactly zero are marked
            // deleted and deleted before the save.
            foreach (TAR tar in arList)
            {
                if (tar.ARAmount - 0.00M == 0.00M) // if no amount - we can remove it.
                {
                    tar.MarkAsDeleted(_editingUser);
                    tar.Delete();
                }

                tar.Save();
            }
        } // end UpdateTAR

        public void SetMessage(int numNotDeleted)
        {
            // Joins the stored reasons, one per line. Example: two blocked treatments with a
            // recall reason give "they are  attached to recall. \r\n". With one, the text starts
            // "it is ".
            var tmpMessage = string.Empty;

            if (_recallmsg != string.Empty)
            {
                tmpMessage += string.Format("{0} {1} \r\n", (numNotDeleted > 1 ? "they are " : "it is "), _recallmsg);
            }
            if (_paymentmsg != string.Empty)
            {
                tmpMessage += string.Format("{0} \r\n", _paymentmsg);
            }
            if (_postedmsg != string.Empty)
            {
                tmpMessage += string.Format("{0} \r\n", _postedmsg);
            }

            _message = tmpMessage;
        } // end SetMessage

        private bool IsValid(TDentalTreatmentPlan treatment, IEnumerable<TAR> tarList, IEnumerable<TArApplyTo> applyToList, IEnumerable<TRecall> recallList, IEnumerable<TInsuranceInitialClaimDetail> claimDetailList, IEnumerable<TARTxLookup> lookupList)
        {
            var paymentAttached = false;
            var postedEOD = false;
            var recallAttached = false;

            // A null AppToTxNumber compares as 0. Only the first apply-to row for the treatment is
            // checked against the AR list.
            var applyTo = applyToList.Where(a => (a.AppToTxNumber.HasValue ? a.AppToTxNumber.Value : 0) == treatment.TxNumber).FirstOrDefault();
            if (applyTo != null)
            {
                paymentAttached = tarList.Any(a => a.ARTransNumber == applyTo.AppToArTrans);
            }

            // Queries the database once per treatment, and only the first AR record of its lookups
            // is tested for a posted EOD.
            var lookup = TARList.GetByARTransNumberArray(lookupList.Where(a => a.TxNumber == treatment.TxNumber).Select(a => a.ARTransNumber).Distinct().ToArray()).FirstOrDefault();
            postedEOD = lookup != null ? lookup.EODHeader.HasValue : false;

            if (recallList != null)
            {
                // Matches any enabled, renewing unscheduled-treatment recall in the loaded list,
                // not one tied to this treatment. One such recall therefore blocks every treatment
                // in the batch.
                recallAttached = recallList.Where(a => (a.RecallEnabled && a.RecallRenew && a.RecallType == RecallResolver.RecallTypes.RECALLTYPE_UNSCHEDULEDTX)).FirstOrDefault() != null;
            }

            TARList tempARList = TARList.GetByARTransNumberArray(claimDetailList.Where(a => a.ProcedureTxNumber == treatment.TxNumber).ToList().Where(a => a.ARTransNumber != null).Select(a => a.ARTransNumber.Value).ToArray());
            // The OR keeps the flag true for the rest of the instance once any treatment sets it.
            HasInsClaimFile = tempARList.Any() || HasInsClaimFile;

            // The non-short-circuit & and | work on plain bools here, so the results match && and
            // ||.
            if ((_recallmsg == string.Empty) & recallAttached)
            {
                _recallmsg = "attached to recall.";
            }

            if ((_paymentmsg == string.Empty) & paymentAttached)
            {
                _paymentmsg = "* a payment is attached.";
            }

            if ((_postedmsg == string.Empty) & postedEOD)
            {
                _postedmsg = "* eod has been run.";
            }

            if (recallAttached | postedEOD | paymentAttached)
            {
                return false;
            }

            return true;
        } // end IsValid

        /// <summary>
        /// Returns other treatments sharing an AR transaction with the given ones. Example: the
        /// source holds treatment 1 and AR 900 links treatments 1, 2 and 3, so treatments 2 and 3
        /// are returned.
        /// </summary>
        public static List<TDentalTreatmentPlan> GetRelatedTxPlans(IEnumerable<TDentalTreatmentPlan> source)
        {
            var tars = TARTxLookupList.GetByARTransNumberArray(TARTxLookupList.GetFromTxNumberArray(source.Select(a => a.TxNumber).ToArray()).Select(a => a.ARTransNumber).ToArray());
            var ids = new HashSet<int>(source.Select(x => x.TxNumber));

            IEnumerable<TARTxLookup> list = tars.Where(x => !ids.Contains(x.TxNumber));
            List<TDentalTreatmentPlan> diffList = new List<TDentalTreatmentPlan>();

            foreach (TDentalTreatmentPlan plan in TDentalTreatmentPlanList.GetByTxNumberArray(list.Select(x => x.TxNumber).ToArray()))
            {
                diffList.Add(plan);
            }

            return diffList;
        }

        private void ChangeARDetails()
        {
            // Uses all given treatments, not only deletedList. For each linked AR record with the
            // insurance-payment code, it deletes that record's lookup rows for these treatments.
            var tarTxLookList = TARTxLookupList.GetFromTxNumberArray(this._treatmentHistoryList.Select(a => a.TxNumber).ToArray());

            List<TAR> tDeletedList = new List<TAR>();

            if (tarTxLookList.Count() > 0)
            {
                //  this case is for a payment attached to the deleted treatment.
                foreach (var tar in TARList.GetByARTransNumberArray(tarTxLookList.Select(a => a.ARTransNumber).Distinct().ToArray()).Where(a => a.ARCode == AARResolver.TransCodes.TRANSCODE_INSPAYMENT))
                {
                    foreach (var tarL in tarTxLookList.Where(x => x.ARTransNumber == tar.ARTransNumber))
                    {
                        tarL.Delete();
                        tarL.Save();
                    }
                    tDeletedList.Add(tar);
                }
            }
        } // end ChangeARDetails

        private void AddARLookUpForNotDeletedTx(IEnumerable<TAR> tarDeletedList)
        {
            // Takes the patient from the first history treatment. The new charge is raised for
            // that patient.
            var patNumber = this._treatmentHistoryList.Select(a => a.TxPatsNumber).FirstOrDefault();
            var txNumbers = this._treatmentHistoryList.Select(a => a.TxNumber).ToArray();

            var tarTxLookList = TARTxLookupList.GetByARTransNumberArray(tarDeletedList.Select(a => a.ARTransNumber).ToArray());
            var lookDeletedList = TARTxLookupList.GetFromTxNumberArray(txNumbers);

            // Keeps lookups on the given AR records whose treatment has no remaining lookup of its
            // own. Example: AR 900 links treatments 5 and 6, and only 5 still has a lookup, so 6
            // is moved onto a new completed charge for its amount.
            List<TARTxLookup> addList = tarTxLookList.Where(a => !lookDeletedList.Select(b => b.TxNumber).Contains(a.TxNumber)).ToList();

            if (addList.Count > 0)
            {
                var txlist = TDentalTreatmentPlanList.GetByTxNumberArray(addList.Select(a => a.TxNumber).ToArray());
                var list = TARList.Get(new TARCriteria()
                {
                    ARPatsNumber = patNumber
                });

                var pat = TPat.GetByPatsNumber(patNumber);

                var chargeAmount = txlist.Sum(a => a.TxAmount);

                // The charge is created and saved first, so its ARTransNumber exists when each
                // treatment is linked to it.
                var tarNumber = TAR.Factory.StartCompletedDentalCharge(pat, chargeAmount).Save();

                foreach (var tx in txlist)
                {
                    NLog.LogManager.GetCurrentClassLogger().Debug(string.Format("AddARLookUpForNotDeletedTx: TxNumber={0} : ArTransNumber={1}", tx.TxNumber, tarNumber.ARTransNumber));
                    TreatmentResolver.AddARTxLookupRecord(tarNumber, tx);
                }
            }
        } // end AddARlookup

        public void AddTreatmentsToDeletedList(List<TDentalTreatmentPlan> listOfTxsToAdd)
        {
            // CheckIfValid replaces deletedList, so treatments added before a validity read are
            // lost.
            deletedList.AddRange(listOfTxsToAdd);
        }
    }
}

/*
 * Turns a patient's charges over to collections, and edits or undoes that step. NewTOCEntry and
 * EditTOCEntry save a turn-over-to-collections adjustment row (a TAR). When the patient has a
 * billing party, they also log a letter for it. They then link each chosen charge to the
 * adjustment through history rows, and rewrite the insurance claim expectations of charges that
 * were not linked before. ViewToEntry and EditToaEntry rebuild an adjustment's charge selection
 * from those history rows by setting IsSelected on FinLine objects, and EditTOCEntry splits kept
 * from released charges by that flag. DeleteTOCEntry restores the claim details from the saved TOC
 * fields, then deletes the adjustment and its history rows.
 */
using DPMS.Business.Financial.Ledger;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Personal;
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Security;

namespace DPMS.Business.Financial
{
    public static class Collector
    {
        /// <summary>
        /// Creates a new adjustment for the fee and ties every line in listFinLine to it. The
        /// adjustment is saved before the letter log and history rows are written, because both
        /// store its ARTransNumber. listFinLine is enumerated more than once, so a lazy sequence is
        /// evaluated again on each pass.
        /// </summary>
        public static void NewTOCEntry(int patsNumber,
            IEnumerable<FinLine> listFinLine, 
            string reference, 
            decimal TOCFee, 
            string arNotes, 
            string note, 
            Credential cred,
            decimal totalChargeIncludingFee)
        {
            // The factory is handed on to the letter XML and to UpdateExpectedAmounts, which reads
            // its TxInsDetails.
            FinInfoFactory fin = FinInfoFactory.GetByPatient(patsNumber);
            TPat pat = fin.SelectedPatient();
            
            // One timestamp is taken so the system date and record date are identical; the record
            // date also goes into the letter XML.
            DateTime now = DateTimer.Now;
            TAR tocAR = TAR.NewTAR();
            tocAR.ARPatsNumber = patsNumber;
            tocAR.ARSystemDate = now;
            tocAR.ARRecordDate = now;

            tocAR.EditingUser = cred;
            // A new adjustment starts with ARType 0; RemoveChargeFromTOCAdjustment may later set
            // it to 1.
            tocAR.ARCode = (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS;
            tocAR.ARType = 0;
            tocAR.ARAmount = TOCFee;
            tocAR.ARReference = reference;
            tocAR.ARNotes = arNotes;
            tocAR.Note = note;
            tocAR.ARAuxRef1 = 0;
            // The result of Save replaces tocAR, so the letter log and the history rows use the
            // saved object's ARTransNumber.
            tocAR = tocAR.Save();

            if (pat.PatsBillPartyNumber.HasValue)
            {
                AddLetterLogEntry(pat.PatsBillPartyNumber.Value, TOCFee, tocAR, fin, listFinLine, totalChargeIncludingFee);
            }

            int[] listFinsARint = listFinLine.Select(x => x.ArTransNumber).ToArray();
            TARList listFinsAR = TARList.GetByARTransNumberArray(listFinsARint);

            UpdateFinListRecords(listFinLine, tocAR, listFinsAR, fin);
        }

        /// <summary>
        /// Writes one letter log row for the billing party. Notes holds the total as a currency
        /// string with two decimals in the current culture, e.g. 1234.5 becomes "$1,234.50" under
        /// en-US. LetLogOldLetterName receives the adjustment's transaction number rather than a
        /// name.
        /// </summary>
        private static void AddLetterLogEntry(int billParty, decimal TOCFee, TAR tocAR, FinInfoFactory fin, IEnumerable<FinLine> listFinLine, decimal totalChargeIncludingFee)
        {
            TLetterLog letterLog = TLetterLog.NewTLetterLog();

            letterLog.EntityID = billParty;
            letterLog.LetLogLetterID = 52;
            letterLog.LetLogDate = DateTimer.Today;
            letterLog.LetLogComment = string.Empty;
            letterLog.Notes = totalChargeIncludingFee.ToString("c2");
            letterLog.LetLogOldLetterName = tocAR.ARTransNumber;
            // The XML is built from the whole line set, the fee, the adjustment's record date and
            // the total.
            letterLog.Xml = Eservices.Collection.GetXml(fin, listFinLine, TOCFee, tocAR.ARRecordDate, totalChargeIncludingFee);

            letterLog.Save();
        }

        /// <summary>
        /// Rewrites each non-denied claim detail applied to one charge, so that its expected
        /// insurance equals what the filed policy has paid for that treatment. The prior values are
        /// first copied into the TOC fields, which DeleteTOCEntry reads to restore them.
        /// </summary>
        private static void UpdateExpectedAmounts(FinLine line, TAR tocAR, FinInfoFactory fi)
        {
            TInsuranceInitialClaimDetailCriteria crit = new TInsuranceInitialClaimDetailCriteria();
            crit.ApplyToARTrans = line.ArTransNumber;
            foreach (TInsuranceInitialClaimDetail detail in TInsuranceInitialClaimDetailList.Get(crit))
            {
                if(detail.ClaimProcedureDenied) {
                    continue;
                }
                TInsurancePol policy = detail.GetFiledPolicy();
                detail.FormerAmtExpected = detail.AmtExpected;
                // BenefitPercent is copied through its string form, so a value with a fraction
                // such as 80.5 makes int.Parse throw a FormatException.
                detail.TOCBenefitPercent = int.Parse(detail.BenefitPercent.ToString());
                // The write-off is the uncovered part of the procedure: procedure 200 with 150
                // covered gives 50. DeleteTOCEntry subtracts it from the procedure amount to get
                // the covered amount back.
                detail.TOCWriteOffAmount = (Convert.ToDecimal(detail.ProcedureAmount) - detail.InsCoveredAmt);
                detail.InsCoveredAmt += detail.TOCWriteOffAmount;
                detail.ExpectedOverRidden = true;

                // Only payment rows for the same treatment and the same filed policy count.
                // Payments are stored as negative numbers, so negating them gives a positive
                // total: payments of -60 and -20 set both the covered and the expected amount to
                // 80.
                List<TxInsDetail> actionedInsDetail = fi.TxInsDetails.Where(x => x.TxNum == detail.ProcedureTxNumber && x.PolID == policy.PolicyID).ToList();
                detail.InsCoveredAmt = actionedInsDetail.Sum(x => -1 * x.Payments);
                detail.AmtExpected = actionedInsDetail.Sum(x => -1 * x.Payments);

                detail.Save();
            }
        }

        /// <summary>
        /// Returns true only when no history row yet links this adjustment and charge. The caller
        /// uses this to apply the claim rewrite once per pair, so saving the same selection again
        /// cannot overwrite FormerAmtExpected with already rewritten amounts.
        /// </summary>
        private static bool AddChargeToTOCHistory(FinLine line, TAR tocAR)
        {
            if (TTurnOverToCollectionsHistoryList.GetByTOCArTransNumberArTransNumber(tocAR.ARTransNumber, line.ArTransNumber).Count == 0)
            {
                TTurnOverToCollectionsHistory newHistoryEntry = TTurnOverToCollectionsHistory.NewTTurnOverToCollectionsHistory();
                newHistoryEntry.TOCArTransNumber = tocAR.ARTransNumber;
                newHistoryEntry.ArTransNumber = line.ArTransNumber;
                // The charge's ArType at this moment is kept so that RemoveChargeFromTOCAdjustment
                // can put it back when the charge is released.
                newHistoryEntry.ARTypeBeforeCollections = line.ArType;
                newHistoryEntry.Save();

                return true;
            }
            return false;
        }

        /// <summary>
        /// Updates an existing adjustment, found by the selected line's transaction number, and
        /// re-splits its charges. Lines with IsSelected true are linked as in NewTOCEntry, and
        /// lines with IsSelected false are released.
        /// </summary>
        public static void EditTOCEntry(int patsNumber,
            FinLine financialSelectedFinLine,
            IEnumerable<FinLine> listFinLine,
            decimal totalReference,
            decimal totalAmount,
            string arNotes,
            string note,
            Credential user)
        {
            FinInfoFactory fin = FinInfoFactory.GetByPatient(patsNumber);
            TPat pat = fin.SelectedPatient();
            TAR tocAR = TAR.GetByARTransNumber(financialSelectedFinLine.ArTransNumber);

            if (tocAR != null)
            {
                tocAR.EditingUser = user;
                tocAR.ARAmount = totalAmount;
                // The reference is the total formatted as currency text, e.g. 250 becomes
                // "$250.00" under en-US.
                tocAR.ARReference = totalReference.ToString("c2");
                tocAR.ARNotes = arNotes;
                tocAR.Note = note;
                tocAR.ARAuxRef1 = 0;
                tocAR = tocAR.Save();
            }

            if (pat.PatsBillPartyNumber.HasValue)
            {
                AddLetterLogEntry(pat.PatsBillPartyNumber.Value, totalAmount, tocAR, fin, listFinLine, totalAmount);
            }

            // Both queries are deferred and read IsSelected only when they are enumerated in the
            // calls below.
            var listFinlinesSelected = from x in listFinLine where x.IsSelected == true select x;
            var listFinlinesNotSelected = from x in listFinLine where x.IsSelected == false select x;

            int[] listFinsARint = listFinLine.Select(x => x.ArTransNumber).ToArray();
            TARList listFinsAR = TARList.GetByARTransNumberArray(listFinsARint);

            UpdateFinListRecords(listFinlinesSelected, tocAR, listFinsAR, fin);
            RemoveChargeFromTOCAdjustment(listFinlinesNotSelected, listFinsAR);
        }

        /// <summary>
        /// Links each line to the adjustment, and rewrites claim expectations only for lines that
        /// had no history row for it yet.
        /// </summary>
        private static void UpdateFinListRecords(IEnumerable<FinLine> listFinLine, TAR tocAR, TARList listFinsAR, FinInfoFactory fi)
        {
            foreach (FinLine line in listFinLine)
            {
                if (AddChargeToTOCHistory(line, tocAR))
                {
                    UpdateExpectedAmounts(line, tocAR, fi);
                }
            }
        }

        /// <summary>
        /// Releases the given lines. History rows for all of them are fetched in one call and then
        /// matched per line by transaction number.
        /// </summary>
        private static void RemoveChargeFromTOCAdjustment(IEnumerable<FinLine> listFinLine, TARList listFinsAR)
        {
            TTurnOverToCollectionsHistoryList historyLine = TTurnOverToCollectionsHistoryList.GetByChargeArray(
                listFinLine.Select(x => x.ArTransNumber).ToArray()
                );

            foreach (FinLine line in listFinLine)
            {
                // A line with the adjustment code has no before-collections type to restore, so it
                // is set to ARType 1, since IsTOCPaidInFull holds for that code.
                if (line.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
                {
                    //charge is a turn over to collection adjustment
                    if (IsTOCPaidInFull(line))
                    {
                        TAR editLine = listFinsAR.FirstOrDefault(x => x.ARTransNumber == line.ArTransNumber);
                        editLine.ARType = 1;
                        editLine.Save();
                    }
                }
                else
                {
                    // Other lines get back the ARType saved in their history row; lines without a
                    // history row are left as they are.
                    TTurnOverToCollectionsHistory historyLinefound = historyLine.FirstOrDefault(x => x.ArTransNumber == line.ArTransNumber);
                    if (historyLinefound != null)
                    {
                        TAR editLine = listFinsAR.FirstOrDefault(x => x.ARTransNumber == line.ArTransNumber);
                        editLine.ARType = historyLinefound.ARTypeBeforeCollections;
                        editLine.Save();

                        RemoveAccountFromCollections(line, listFinsAR, historyLine);
                    }
                }
            }
        }

        private static void RemoveAccountFromCollections(FinLine line
            , TARList listFinsAR
            , TTurnOverToCollectionsHistoryList historyList)
        {
            line.IsInCollections();
        }

        /// <summary>
        /// True exactly when the line carries the adjustment code, which is the same test its
        /// caller makes first.
        /// </summary>
        private static bool IsTOCPaidInFull(FinLine line)
        {
            if (line.ArCode == (int)CodeType.NEW_TURN_OVER_TO_COLLECTIONS)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Rebuilds an adjustment's charge list from its history rows and marks each returned
        /// charge as selected. Only charges still present in the patient's FinLines with ArType 2
        /// are kept. History rows whose charge is not found are skipped.
        /// </summary>
        public static List<FinLine> ViewToEntry(FinLine finline)
        {
            FinInfoFactory fi = FinInfoFactory.GetByPatient(finline.PatNum);

            List<FinLine> line = new List<FinLine>();
            TTurnOverToCollectionsHistoryCriteria criteria = new TTurnOverToCollectionsHistoryCriteria();
            criteria.TOCArTransNumber = finline.ArTransNumber;

            foreach (TTurnOverToCollectionsHistory history in TTurnOverToCollectionsHistoryList.Get(criteria))
            {
                FinLine foundLine = fi.FinLines.FirstOrDefault(x => x.ArTransNumber == history.ArTransNumber);
                if (foundLine != null && foundLine.ArType == 2)
                {
                    foundLine.IsSelected = true;
                    line.Add(foundLine);
                }
            }

            return line;
        }

        /// <summary>
        /// Same as ViewToEntry, except that a found charge is kept when its PolID is -1 instead of
        /// when its ArType is 2.
        /// </summary>
        public static List<FinLine> EditToaEntry(FinLine finLine)
        {
            FinInfoFactory fi = FinInfoFactory.GetByPatient(finLine.PatNum);

            List<FinLine> line = new List<FinLine>();
            TTurnOverToCollectionsHistoryCriteria criteria = new TTurnOverToCollectionsHistoryCriteria();
            criteria.TOCArTransNumber = finLine.ArTransNumber;

            foreach (TTurnOverToCollectionsHistory history in TTurnOverToCollectionsHistoryList.Get(criteria))
            {
                FinLine foundLine = fi.FinLines.FirstOrDefault(x => x.ArTransNumber == history.ArTransNumber);
                if (foundLine != null && foundLine.PolID == -1)
                {
                    foundLine.IsSelected = true;
                    line.Add(foundLine);
                }
            }

            return line;
        }

        /// <summary>
        /// Removes an adjustment. While the adjustment line reports IsInCollections, each
        /// non-denied claim detail of each linked charge gets back the values UpdateExpectedAmounts
        /// saved, and its TOC fields are zeroed; for example, procedure 200 with a write-off of 50
        /// restores a covered amount of 150. The history list is read first because it is the link
        /// from the adjustment to its charges, and it is deleted last.
        /// </summary>
        public static void DeleteTOCEntry(FinLine finLine)
        {
            TTurnOverToCollectionsHistoryList historyList = TTurnOverToCollectionsHistoryList.Get(new TTurnOverToCollectionsHistoryCriteria
            {
                TOCArTransNumber = finLine.ArTransNumber });

            if (finLine.IsInCollections())
            {
                foreach (TAR tar in TARList.GetByARTransNumberArray(historyList.Select(x => x.ArTransNumber).ToArray()))
                {
                    TInsuranceInitialClaimDetailCriteria crit = new TInsuranceInitialClaimDetailCriteria();
                    crit.ApplyToARTrans = tar.ARTransNumber;
                    foreach (TInsuranceInitialClaimDetail detail in TInsuranceInitialClaimDetailList.Get(crit))
                    {
                        if (detail.ClaimProcedureDenied)
                        {
                            continue;
                        }
                        detail.AmtExpected = detail.FormerAmtExpected;
                        detail.BenefitPercent = double.Parse(detail.TOCBenefitPercent.ToString());
                        detail.InsCoveredAmt = Convert.ToDecimal(detail.ProcedureAmount) - detail.TOCWriteOffAmount;
                        detail.TOCWriteOffAmount = 0;
                        detail.TOCBenefitPercent = 0;
                        detail.TOCInsuranceRemaining = 0;
                        detail.FormerAmtExpected = 0;
                        detail.Save();
                    }
                }
            }

            DeleteTOCAdjustment(finLine);
            DeleteTOCHistory(historyList);
        }

        /// <summary>
        /// The adjustment is marked deleted under the system user, not the caller's credential, and
        /// then saved.
        /// </summary>
        public static void DeleteTOCAdjustment(FinLine finLine)
        {
            TAR tar = TAR.GetByARTransNumber(finLine.ArTransNumber);
            tar.MarkAsDeleted(Credential.SystemUser);
            tar.Save();
        }

        /// <summary>
        /// Each row is deleted by its pair of adjustment and charge transaction numbers.
        /// </summary>
        public static void DeleteTOCHistory(TTurnOverToCollectionsHistoryList historyList)
        {
            foreach (TTurnOverToCollectionsHistory history in historyList)
            {
                TTurnOverToCollectionsHistory.DeleteTTurnOverToCollectionsHistory(history.TOCArTransNumber, history.ArTransNumber);
                history.Save();
            }
        }
    }
}

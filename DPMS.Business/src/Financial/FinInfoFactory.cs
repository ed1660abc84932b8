/*
 * Loads one billing family's whole financial picture through a single stored-procedure call, then
 * answers ledger, ageing, insurance and account-status questions from the loaded lists in memory.
 * Get runs the CSLA data portal, and DataPortal_Execute reads nine result sets in a fixed order:
 * ledger lines, treatment charges, detail lines, age rows, appointments, members, policies,
 * insurance details and the last end-of-day header. Get then labels the age rows, fills in
 * descriptions on the charges, and picks a selected patient. Most later queries work only on those
 * lists. GetPastDueTreatments instead loads a fresh instance for a patient's family.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Financial.Ledger;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DPMS.Business.Insurance;
using DPMS.Business.Letters;
using DPMS.Business.Schedule;
using DPMS.Business.Personal;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class FinInfoFactory : CommandBase<FinInfoFactory>
    {

        /// <summary>
        /// Last end-of-day header, read from the final result set; it stays null when that set is
        /// empty.
        /// </summary>
        private DPMS.Business.Maint.EndofDayHeader _LastEODHeader;
        #region Properties and Methods

        /// <summary>
        /// Patient that PatientPolicies and SelectedPatient filter on; Get always sets it before
        /// returning.
        /// </summary>
        private int dPatNumber = 0;

        private int _FamilyID;

        /// <summary>
        /// Family ledger lines, sorted by record date and then transaction number once loaded.
        /// </summary>
        private List<FinLine> _FinLines;

        /// <summary>
        /// Treatment charge rows, each linked back to its ledger line by ChgNum when one matches.
        /// </summary>
        private List<TxChgLine> _TxChgLines;

        private List<DetailLine> _detailLines;

        /// <summary>
        /// Age rows as the procedure returns them, one per patient or per policy, with PolID used
        /// as a sentinel; SetLineLabels gives them their display labels.
        /// </summary>
        private List<AgeLine> _ageLinesRAW;

        private List<TxInsDetail> _txInsDetails;

        private TApptList _familyAppts;

        private TPatList _familyMembers;

        private TInsurancePolList _familyPolicies;

        /// <summary>
        /// GetAccountStatus picks one of these by checking collections first, then the oldest age
        /// bucket that holds a positive total.
        /// </summary>
        public enum AccountStatus
        {
            COLLECTION_ACCT,
            AGING30DAYS_ACCT,
            AGING60DAYS_ACCT,
            AGING90DAYS_ACCT,
            AGING120DAYS_ACCT,
            CURRENT_ACCT,
            PAID_AHEAD_ACCT,
            CREDIT_BALANCE_ACCT,
        }

        public enum AgeBuckets
        {
            AgeAccountBalance = 0,
            Age00Days = 1,
            Age30Days = 2,
            Age60Days = 3,
            Age90Days = 4,
            Age120Days = 5
        }

        public int SelectedPatNumber
        {
            get { return dPatNumber; }
            set
            {
                if (dPatNumber == value)
                    return;

                dPatNumber = value;
            }
        }
        
        public List<FinLine> FinLines
        {
            get { return _FinLines; }
        }

        public List<TxChgLine> TxChgLines
        {
            get { return _TxChgLines; }
        }

        public List<DetailLine> DetailLines
        {
            get { return _detailLines; }
        }

        public List<AgeLine> AgeLinesDetailed
        {
            get { return _ageLinesRAW; }
        }

        /// <summary>
        /// A zero PolID marks a patient-owned age row, so every such row falls under the single
        /// "Family" label; any other row keeps the label SetLineLabels gave it.
        /// </summary>
        private static string GetFamilyLabel(int PolID, string CarrierName)
        {
            if (PolID == 0)
                return "Family";
            else
                return CarrierName;
        }

        /// <summary>
        /// Rows are grouped by label, so all patient rows merge into one "Family" row, and policies
        /// whose carriers share a name merge together. Example: two patient rows with Bucket30 of
        /// 40 and 10 give one Family row with Bucket30 50. Only the five buckets are summed into
        /// the new rows. The labels are only meaningful after SetLineLabels has run.
        /// </summary>
        public List<AgeLineBase> FamilyAgeLines
        {
            get
            {
                var q1 = (from l in _ageLinesRAW
                         group l by GetFamilyLabel(l.PolID, l.LineLabel) into g
                         select new AgeLineBase()
                         {
                             LineLabel = g.Key,
                             Bucket00 = g.Sum(x => x.Bucket00),
                             Bucket30 = g.Sum(x => x.Bucket30),
                             Bucket60 = g.Sum(x => x.Bucket60),
                             Bucket90 = g.Sum(x => x.Bucket90),
                             Bucket120 = g.Sum(x => x.Bucket120)
                         }).ToList();

                return q1;
            }
        }

        /// <summary>
        /// Returns every age row for the patient, covering both its own balance row and any
        /// per-policy rows.
        /// </summary>
        public List<AgeLineBase> PatientAgeingLines(int PatID)
        {
            var q1 = (from l in _ageLinesRAW
                      where l.PatID == PatID
                      select l);
            return q1.ToList<AgeLineBase>();
        }

        public TApptList FamilyAppts
        {
            get { return _familyAppts; }
        }

        public TPatList FamilyMembers
        {
            get { return _familyMembers; }
        }

        public TInsurancePolList FamilyPolicies
        {
            get { return _familyPolicies; }
        }

        /// <summary>
        /// Covers every policy of the selected patient, whatever its status; each read builds a new
        /// list.
        /// </summary>
        public List<TInsurancePol> PatientPolicies  
        {
            get
            {
                var q1 = from p in _familyPolicies
                         where p.PolPatientID == SelectedPatNumber
                         select p;
                return q1.ToList();
            }
        }

        /// <summary>
        /// Narrows FamilyPoliciesActiveOnly to the selected patient.
        /// </summary>
        public List<TInsurancePol> PatientPoliciesActiveOnly
        {
            get
            {
                var q1 = from p in FamilyPoliciesActiveOnly
                         where p.PolPatientID == SelectedPatNumber
                         select p;
                return q1.ToList();
            }
        }

        /// <summary>
        /// Keeps only policies whose status is ActiveAssigned or ActiveUnassigned.
        /// </summary>
        public List<TInsurancePol> FamilyPoliciesActiveOnly
        {
            get
            {
                var q1 = from p in FamilyPolicies
                         where p.PolStatus == (int)InsuranceStatusCodes.ActiveAssigned || p.PolStatus == (int)InsuranceStatusCodes.ActiveUnassigned
                         select p;
                return q1.ToList();
            }

        }
    

        public List<TxInsDetail> TxInsDetails
        {
            get
            {
                return _txInsDetails;
            }
        }

        public DPMS.Business.Maint.EndofDayHeader LastEODHeader
        {
            get { return _LastEODHeader; }
            set { _LastEODHeader = value; }
        }

        public int FamilyID
        {
            get { return _FamilyID; }
            set
            {
                if (_FamilyID == value)
                    return;

                _FamilyID = value;
            }
        }

        #endregion Properties and Methods

        /// <summary>
        /// Builds the command with the family key, executes it, and keeps the returned instance,
        /// because the CSLA data portal hands back the executed object. Label and charge enrichment
        /// must run after loading, since they read members, policies and charge-to-ledger links. A
        /// selected patient of null or 0 falls back to the first family member, and a family with
        /// no members throws.
        /// </summary>
        public static FinInfoFactory Get(int FamilyID, int? selectedPatient)
        {
            FinInfoFactory _financial = new FinInfoFactory();

            _financial.FamilyID = FamilyID;

            _financial = DataPortal.Execute<FinInfoFactory>(_financial);

            _financial.SetLineLabels();

            _financial.SetTxInfo();


            if (selectedPatient.HasValue && selectedPatient.Value != 0)
            {
                _financial.SelectedPatNumber = selectedPatient.Value;
            }
            else if (_financial.FamilyMembers.Any())
            {
                _financial.SelectedPatNumber = _financial.FamilyMembers[0].PatsNumber;
            }
            else
            {
                throw new InvalidOperationException("Family has no Family Members.");
            }





            return _financial;


        }

        public static FinInfoFactory GetByPatient(TPat Pat)
        {
            return GetByPatient(Pat.PatsNumber); 

        }

        /// <summary>
        /// Uses the patient's bill-party number as the family key. Nullable.Value throws when the
        /// patient has no bill party.
        /// </summary>
        public static FinInfoFactory GetByPatient(int PatsNumber)
        {
            TPat patient = TPat.GetByPatsNumber(PatsNumber);

            return FinInfoFactory.Get(patient.PatsBillPartyNumber.Value, patient.PatsNumber);
        }
        


        #region Data Access

        /// <summary>
        /// Reads the result sets strictly in sequence with NextResult, so the stored procedure must
        /// return them in exactly this order. FillTxLines also depends on FillFinLines having run
        /// first, because it links charges to ledger lines. Debug and AgeOnly are both sent as
        /// false.
        /// </summary>
        protected override void DataPortal_Execute()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand("usp_Financials_v6", cn) { CommandType = System.Data.CommandType.StoredProcedure })
                {
                    cm.Parameters.AddWithValue("@FamilyID", FamilyID);
                    cm.Parameters.AddWithValue("@Debug", false);
                    cm.Parameters.AddWithValue("@AgeOnly", false);


                    using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        FillFinLines(reader);
                        reader.NextResult();

                        FillTxLines(reader);
                        reader.NextResult();

                        FillDetailLines(reader);
                        reader.NextResult();

                        FillAgeLines(reader);
                        reader.NextResult();

                        FillFamilyAppts(reader);
                        reader.NextResult();

                        FillFamilyMembers(reader);
                        reader.NextResult();

                        FillFamilyPolicies(reader);
                        reader.NextResult();
                        
                        FillTxInsDetails(reader);
                        reader.NextResult();

                        ReadEODHeader(reader);

                    }

                }
            }


        }

        /// <summary>
        /// The if/do-while reads rows until the set is exhausted and leaves an empty list when
        /// there are none.
        /// </summary>
        private void FillFinLines(SafeDataReader reader)
        {
            _FinLines = new List<FinLine>();

            if (reader.Read())
            {
                do
                {
                    _FinLines.Add(new FinLine(reader, this));
                }
                while (reader.Read());
            }

            // Sorting uses only the date part of ArRecordDate, so lines from the same day are
            // ordered by transaction number. Example: trans 12 at 9:00 and trans 9 at 15:00 on one
            // day come out as 9, then 12.
            _FinLines = _FinLines.OrderBy(x => x.ArRecordDate.Date).ThenBy(x => x.ArTransNumber).ToList();
        }

        private void RemoveEditedNotes()
        {
            List<FinLine> remove = new List<FinLine>();
            var notes = _FinLines.Where(x => x.IsNote()).ToList();

            foreach (FinLine note in notes)
            {
                if (note.ArAuxRef1 > 0)
                {
                    int maxid = notes.Where(x => x.ArAuxRef1 == note.ArAuxRef1).Max(x => x.ArTransNumber);

                    if (note.ArTransNumber != maxid)
                        remove.Add(note);
                }
                else
                {
                    var msg = notes.FirstOrDefault(x => x.ArAuxRef1 == note.ArTransNumber);
                    if (msg != null)
                        remove.Add(note);
                }
            }

            remove.ForEach(x => _FinLines.Remove(x));
        }

        /// <summary>
        /// Each charge gets this instance as Parent, which the static ChargeGeneralDescription uses
        /// to look up its procedure code. Its ChgNum is matched against ledger ArTransNumber, and
        /// ParentFinLine stays unset when no ledger line matches.
        /// </summary>
        private void FillTxLines(SafeDataReader reader)
        {
            _TxChgLines = new List<TxChgLine>();

            if (reader.Read())
            {
                do
                {
                    TxChgLine txline = new TxChgLine(reader);
                    txline.Parent = this;

                    var finLine = _FinLines.FirstOrDefault(x => x.ArTransNumber == txline.ChgNum);
                    if (finLine != null)
                    {
                        txline.ParentFinLine = finLine;
                    }

                    _TxChgLines.Add(txline);

                }
                while (reader.Read());
            }
        }

        private void FillDetailLines(SafeDataReader reader)
        {
            _detailLines = new List<DetailLine>();

            if (reader.Read())
            {
                do
                {
                    _detailLines.Add(new DetailLine(reader, this));
                }
                while (reader.Read());
            }
        }

        /// <summary>
        /// Rows are kept as read; labels are added later by SetLineLabels in Get.
        /// </summary>
        private void FillAgeLines(SafeDataReader reader)
        {
            _ageLinesRAW = new List<AgeLine>();

            if (reader.Read())
            {
                do
                {
                    _ageLinesRAW.Add(new AgeLine(reader));
                }
                while (reader.Read());
            }
        }

        private void FillTxInsDetails(SafeDataReader reader)
        {
            _txInsDetails = new List<TxInsDetail>();

            if (reader.Read())
            {
                do
                {
                    _txInsDetails.Add(new TxInsDetail(reader, this));
                }
                while (reader.Read());
            }

        }

        private void FillFamilyAppts(SafeDataReader reader)
        {
            _familyAppts = TApptList.NewList();

            if (reader.Read())
            {
                do
                {
                    _familyAppts.Add(new TAppt(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyMembers(SafeDataReader reader)
        {
            _familyMembers = TPatList.NewList();

            if (reader.Read())
            {
                do
                {
                    _familyMembers.Add(new TPat(reader));
                } while (reader.Read());
            }
        }

        private void FillFamilyPolicies(SafeDataReader reader)
        {
            _familyPolicies = TInsurancePolList.NewList();

            if (reader.Read())
            {
                do
                {
                    _familyPolicies.Add(new TInsurancePol(reader));
                } while (reader.Read());
            }
        }

        /// <summary>
        /// Only the first row is read, and when the set is empty the header keeps its prior value.
        /// </summary>
        private void ReadEODHeader(SafeDataReader reader)
        {
            if (reader.Read())
            {
                _LastEODHeader = new DPMS.Business.Maint.EndofDayHeader(reader);
            }
        }


        #endregion Data Access

        #region Methods

        /// <summary>
        /// Returns true when the ledger holds a general reversal line that points back to
        /// checkLine through AdjLine. Throws when checkLine is not a payment.
        /// </summary>
        public bool IsReversed(FinLine checkLine)
        {
            bool result = false;

            if (checkLine.Classification == (int)Classification.Payment)
            {
                // Only a general reversal (code 17) whose AdjLine equals the payment's transaction
                // number counts; other adjustment codes pointing at the payment are ignored.
                var reversal = _FinLines.FirstOrDefault(x => x.ArCode == (int)CodeType.REVERSE_ADJ_OR_PAY_GENERAL_17 &&
                    x.AdjLine == checkLine.ArTransNumber);

                if (reversal != null)
                    result = true;
            }
            else
                throw new Exception("Finline must be a payment");

            return result;
        }

        /// <summary>
        /// First throws when SelectedPatNumber is not among the loaded family members, for example
        /// when Get received a patient from another family.
        /// </summary>
        public TPat SelectedPatient()
        {
            return _familyMembers.First(x => x.PatsNumber == SelectedPatNumber);
        }

        /// <summary>
        /// Only scheduled appointments strictly later than the current time are returned; past or
        /// non-scheduled ones are dropped.
        /// </summary>
        public List<TAppt> FutureAppointments(int PatsNumber)
        {
            DateTime dtNow = DateTimer.Now;
            return _familyAppts.Where(x => x.PatsNumber == PatsNumber && x.Dtappt > dtNow && x.Statcd == (int)AppointmentStatusCodes.Scheduled).ToList();
        }
            
        /// <summary>
        /// Walks the patient's charges from the newest completion date down and takes the first one
        /// in treatment status whose procedure code is of the last-prophy-recall type. The result
        /// is shown as short date and time in the current culture, or "None" when nothing matches.
        /// </summary>
        public string LastProhpyRecall(int PatsNumber)
        {
            var q1 = _TxChgLines.Where(x => x.PatientID == PatsNumber).OrderByDescending(x => x.TxCompletionDate)
                .FirstOrDefault(x => x.TxStatus == (byte)TreatmentStatus.Treatment &&
                    TInsProcCodeList.ByProcedureCodeID(x.ProcNumber).IsLastProphyRecallType());

            if (q1 != null)
            {
                return string.Format("{0} {1}", q1.TxCompletionDate.ToShortDateString(), q1.TxCompletionDate.ToShortTimeString());
            }
            else
            {
                return "None";
            }

        }

        /// <summary>
        /// Sums payments on the insurance detail rows for one policy and treatment; no matching
        /// rows gives 0.
        /// </summary>
        public decimal CalculateInsurancePaid(int PolicyID, int TxNumber)
        {
            return TxInsDetails.Where(d => d.PolID == PolicyID && d.TxNum == TxNumber).Sum(d => d.Payments);
        }

        /// <summary>
        /// Same filter as CalculateInsurancePaid, summing discounts instead of payments.
        /// </summary>
        public decimal CalculateInsuranceDiscount(int PolicyID, int TxNumber)
        {
            return TxInsDetails.Where(d => d.PolID == PolicyID && d.TxNum == TxNumber).Sum(d => d.Discounts);
        }



        /// <summary>
        /// PolID sentinels: 0 is a patient row labelled with the member's name, -1 is
        /// "Collections", -2 is "Post Dated", and any other value is a policy labelled with its
        /// carrier name. When a lookup finds nothing, the ids are shown instead, for example
        /// "Pat:7", "Pol:12" or "Car:3|Pol:12".
        /// </summary>
        private void SetLineLabels()
        {
            foreach (AgeLine al in _ageLinesRAW)
            {
                if (al.PolID == 0)
                {
                    var pat = _familyMembers.FirstOrDefault(x => x.PatsNumber == al.PatID);

                    if (pat != null)
                        al.LineLabel = pat.NameLF;
                    else
                        al.LineLabel = string.Format("Pat:{0}", al.PatID);
                }
                else if (al.PolID == -1)
                {
                    al.LineLabel = "Collections";
                }
                else if (al.PolID == -2)
                {
                    al.LineLabel = "Post Dated";
                }
                else
                {
                    var pol = _familyPolicies.FirstOrDefault(x => x.PolicyID == al.PolID);

                    if (pol == null)
                    {
                        al.LineLabel = string.Format("Pol:{0}",al.PolID);
                    }
                    else
                    {
                        // PolCarrierID.Value throws when the policy has no carrier id.
                        var car = TInsuranceCarrierList.GetByCarrierID(pol.PolCarrierID.Value).FirstOrDefault();
                        if (car != null)
                        {
                            al.LineLabel = car.CarrierName;
                        }
                        else
                        {
                            al.LineLabel = string.Format("Car:{0}|Pol:{1}", pol.PolCarrierID,pol.PolicyID);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// First throws when no charge has the detail's ChgNum and TxNum pair.
        /// </summary>
        public string ChargeGeneralDescription(DetailLine detail)
        {
            return ChargeGeneralDescription(TxChgLines.First(x => x.ChgNum == detail.ChgNum && x.TxNum == detail.TxNum));
        }

        /// <summary>
        /// A matching procedure code gives "code - description". Otherwise the parent ledger line's
        /// code picks a fixed fee label, and unlisted codes give an empty string. This needs Parent
        /// set, and ParentFinLine whenever no code is found.
        /// </summary>
        public static string ChargeGeneralDescription(TxChgLine txChgLine)
        {
            string result = string.Empty;
            var code = txChgLine.Parent.InsProcCode(txChgLine);

            if (code != null)
            {
                result = string.Format("{0} - {1}", code.ProcedureCode, code.ProcedureCodeDesc);
            }
            else
            {
                switch ((CodeType)txChgLine.ParentFinLine.ArCode)
                {
                    case CodeType.NEW_TURN_OVER_TO_COLLECTIONS:
                        result = "Turn Over to Collections Charge";
                        break;
                    case CodeType.NEW_DNS_CHARGE_11:
                        result = "Missed Appt Charge";
                        break;
                    case CodeType.NEW_LATE_CHARGE_12:
                        result = "Late Charge";
                        break;
                    case CodeType.NEW_MISC_ADJ_28:
                        result = "Misc Debit";
                        break;
                    case CodeType.NEW_APPT_CANCEL_86:
                        result = "Appointment Cancel Charge";
                        break;
                    case CodeType.NEW_NSF_CHARGE_10:
                        result = "NSF Charge";
                        break;
                    default:
                        result = string.Empty;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Linear search of the shared procedure-code list by the charge's ProcNumber; it returns
        /// null when the number is unknown.
        /// </summary>
        public TInsProcCode InsProcCode(TxChgLine txChgLine)
        {
            return TInsProcCodeList.All.FirstOrDefault(x => x.ProcedureCodeID == txChgLine.ProcNumber);
        }

        /// <summary>
        /// Runs once from Get after loading. It copies provider initials and procedure text onto
        /// each charge. When a procedure code exists, ProcedureCodeAndGeneralDesc and
        /// GeneralDescription get the same string.
        /// </summary>
        private void SetTxInfo()
        {
            foreach (TxChgLine tx in _TxChgLines)
            {
                var docs = TOCADocList.All.FirstOrDefault(x => x.OCADocPrimary == tx.ProviderID);
                if (docs != null)
                {
                    tx.ProviderInitials = docs.OCADocsInitials;
                }

                var info = InsProcCode(tx);
                if (info != null)
                {
                    tx.ProcedureCodeAndADADesc = info.CodeAndADADesc;
                    tx.ProcedureDescription = info.ProcedureCodeDesc;
                    tx.ProcedureCode = info.ProcedureCode;
                    tx.ProcedureCodeAndGeneralDesc = ChargeGeneralDescription(tx);
                }

                tx.GeneralDescription = ChargeGeneralDescription(tx);
            }
        }

        #region totals counters and summaries

        /// <summary>
        /// Counts the patient's missed-appointment charges that no ledger line references through
        /// AdjLine, so any charge another line adjusts or reverses is left out.
        /// </summary>
        public int DNSAssessedTotal(int patsnumber)
        {
            var q1 = _FinLines.Where(a => a.PatNum == patsnumber && a.ArCode == (int)CodeType.NEW_DNS_CHARGE_11 &&
                a.ArType == (int)ADJ_TypeCodes.ADJTYPE_CHARGE &&
                !_FinLines.Any(x => x.AdjLine == a.ArTransNumber)).ToList();

            return q1.Count();
        }

        /// <summary>
        /// Counts the patient's missed-appointment lines typed as insurance or collection
        /// adjustments.
        /// </summary>
        public int DNSWaivedTotal(int patsnumber)
        {
            var q1 = _FinLines.Where(a => a.PatNum == patsnumber && a.ArCode == (int)CodeType.NEW_DNS_CHARGE_11 &&
                (a.ArType == (int)ADJ_TypeCodes.ADJTYPE_INSURANCE || a.ArType == (int)ADJ_TypeCodes.ADJTYPE_COLLECTION)).ToList();

            return q1.Count();
        }

        /// <summary>
        /// Same rule as DNSWaivedTotal, applied to appointment-cancel lines.
        /// </summary>
        public int ApptCancelWaivedCount(int patsnumber)
        {
            var q1 = _FinLines.Where(a => a.PatNum == patsnumber && a.ArCode == (int)CodeType.NEW_APPT_CANCEL_86 &&
                (a.ArType == (int)ADJ_TypeCodes.ADJTYPE_INSURANCE || a.ArType == (int)ADJ_TypeCodes.ADJTYPE_COLLECTION)).ToList();

            return q1.Count();
        }

        #endregion totals counters and summaries

        /// <summary>
        /// With a null patient, any ledger line in collections marks the whole family, and ageing
        /// uses the grouped FamilyAgeLines. With a patient, only that patient's own rows (PolID 0)
        /// are aged. The oldest positive bucket wins; for example Bucket30 of 50 and Bucket120 of
        /// 10 gives AGING120DAYS_ACCT. A credit balance is reported only when no bucket is positive
        /// and DueNow sums below zero.
        /// </summary>
        public AccountStatus GetAccountStatus(int? patient)
        {
            if (_FinLines.FirstOrDefault(x => x.PolID == -1 && (x.PatNum == patient.GetValueOrDefault() || patient == null)) != null)
                return AccountStatus.COLLECTION_ACCT;

            IEnumerable<AgeLineBase> q1;

            if (patient != null)
            {
                q1 = _ageLinesRAW.Where(x => x.PolID == 0 && x.PatID == patient.GetValueOrDefault());
            }
            else
            {
                q1 = this.FamilyAgeLines;
            }

            if (q1.Sum(x => x.Bucket120) > 0)
            {
                return AccountStatus.AGING120DAYS_ACCT;
            }
            else if (q1.Sum(x => x.Bucket90) > 0)
            {
                return AccountStatus.AGING90DAYS_ACCT;
            }
            else if (q1.Sum(x => x.Bucket60) > 0)
            {
                return AccountStatus.AGING60DAYS_ACCT;
            }
            else if (q1.Sum(x => x.Bucket30) > 0)
            {
                return AccountStatus.AGING30DAYS_ACCT;
            }
            else if (q1.Sum(x => x.Bucket00) > 0)
            {
                return AccountStatus.CURRENT_ACCT;
            }
            else if (q1.Sum(x => x.DueNow) < 0)
            {
                return AccountStatus.CREDIT_BALANCE_ACCT;
            }
            else
            {
                return AccountStatus.CURRENT_ACCT;
            }

        }

        /// <summary>
        /// Maps the status from GetAccountStatus to its display text.
        /// </summary>
        public string GetStatusName(int? Patient)
        {
            switch (GetAccountStatus(Patient))
            {
                case AccountStatus.COLLECTION_ACCT:
                    return "Collections";
                case AccountStatus.AGING120DAYS_ACCT:
                    return "120 Days";
                case AccountStatus.AGING90DAYS_ACCT:
                    return "90 Days";
                case AccountStatus.AGING60DAYS_ACCT:
                    return "60 Days";
                case AccountStatus.AGING30DAYS_ACCT:
                    return "30 Days";
                case AccountStatus.CURRENT_ACCT:
                    return "Current";
                case AccountStatus.PAID_AHEAD_ACCT:
                    return "Paid Ahead";
                case AccountStatus.CREDIT_BALANCE_ACCT:
                    return "Credit Balance";
                default:
                    return "Unknown";
            }
        }

        public FinLine GetFinLine(int ArTransNumber)
        {
            return _FinLines.FirstOrDefault(x => x.ArTransNumber == ArTransNumber);
        }

        /// <summary>
        /// Checks members in list order and stops at the first whose pool is negative. If none is
        /// found, PatsNumber stays null and CreditPoolAmount ends at 0.
        /// </summary>
        public void FirstCreditPool(out int? PatsNumber, out decimal CreditPoolAmount)
        {
            PatsNumber = null;
            CreditPoolAmount = 0;
            foreach (TPat p in FamilyMembers)
            {
                CreditPool(p.PatsNumber, out CreditPoolAmount);
                if (CreditPoolAmount < 0)
                {
                    PatsNumber = p.PatsNumber;
                    break;
                }
            }
        }

        /// <summary>
        /// The unapplied total covers the whole family's payments and discounts, and only the
        /// charge balance is per patient. So the pool is that family credit when the patient owes
        /// anything, and 0 otherwise. Example: credits of -100 and patient charges of 60 give -100;
        /// charges of 0 give 0.
        /// </summary>
        public void CreditPool(int? PatsNumber, out decimal CreditPoolAmount)
        {
            decimal NotApplied = PaymentsAndDiscountsWithBalance().Sum(x => x.ChgBalance);

            decimal PatientBalance = ChargesWithBalance(PatsNumber).Sum(x => x.ChgBalance);

            if (NotApplied < 0 && PatientBalance > 0)
                CreditPoolAmount = NotApplied;
            else
                CreditPoolAmount = 0;
        }

        /// <summary>
        /// A null PatsNumber covers the whole family; lines with patient-payment subtypes are
        /// excluded even when their balance is positive.
        /// </summary>
        public List<FinLine> ChargesWithBalance(int? PatsNumber)
        {
            var q1 = (from x in _FinLines
                      where (PatsNumber == null || x.PatNum == PatsNumber.GetValueOrDefault()) &&
                      x.ChgBalance > 0 && !x.TARSubType.IsPatientPayment()
                      select x);
            return q1.ToList();
        }

        /// <summary>
        /// Keeps only patient payment or discount lines with a negative balance.
        /// </summary>
        public List<FinLine> PaymentsAndDiscountsNotFullyApplied()
        {
            var q1 = (from x in _FinLines
                      where x.ChgBalance < 0
                      select x);
            var q2 = (from y in q1
                      where y.TARSubType.IsPatientPayment() || y.TARSubType.IsPatientDiscount()
                      select y);
            return q2.ToList();
        }

        /// <summary>
        /// Unlike PaymentsAndDiscountsNotFullyApplied, this keeps any nonzero balance, positive
        /// ones included.
        /// </summary>
        public List<FinLine> PaymentsAndDiscountsWithBalance()
        {
            var q1 = (from x in _FinLines
                      where x.ChgBalance != 0
                      select x);
            var q2 = (from y in q1
                      where y.TARSubType.IsPatientPayment() || y.TARSubType.IsPatientDiscount()
                      select y);
            return q2.ToList();
        }

        /// <summary>
        /// Returns posted-future (code 87) lines, for one patient or for the whole family when
        /// PatsNumber is null.
        /// </summary>
        public List<FinLine> FutureTxRecords(int? PatsNumber)
        {
            var q1 = (from x in _FinLines
                      where (PatsNumber == null || x.PatNum == PatsNumber.GetValueOrDefault()) &&
                      x.ArCode == (int)CodeType.POSTED_FUTURE_87
                      select x);
            return q1.ToList();
        }

        /// <summary>
        /// Filled on first read and cached; later changes to TxChgLines are not reflected.
        /// </summary>
        private List<TxChgLine> _BackFileableTreatments = null;
        public List<TxChgLine> BackFileableTreatments
        {
            get
            {
                if (_BackFileableTreatments == null)
                {
                    _BackFileableTreatments = (from tx in this.TxChgLines
                                               where tx.ICFiled == false &&
                                               tx.TxStatus == (byte)TreatmentStatus.Treatment &&
                                               tx.TxAmt > 0
                                               select tx).ToList();
                }

                return _BackFileableTreatments;
            }
        }

        /// <summary>
        /// Loads a fresh instance for the patient's billing family, so the returned lines cover
        /// every family member, not only this patient. The cutoff is 30 days before now, inclusive.
        /// Estimated treatment lines count insurance plus patient balance, while fee lines count
        /// only ChgBalance. Lines already in collections are skipped. Matches are marked IsSelected
        /// on the fresh copies.
        /// </summary>
        public static List<FinLine> GetPastDueTreatments(int patsNumber)
        {
            FinInfoFactory ds = FinInfoFactory.GetByPatient(patsNumber);

            List<FinLine> ret = new List<FinLine>();

            var due_date = DateTimer.Now.AddDays(-30);

            var q1 = ds.FinLines.Where(x => x.ArRecordDate <= due_date);

            foreach (var line in q1)
            {
                switch (line.ArCode)
                {
                    case (int)CodeType.ESTIMATED_TX_73:
                        if (!line.IsInCollections() && (line.InsBalance + line.ChgBalance) > 0)
                        {
                            line.IsSelected = true;
                            ret.Add(line);
                        }
                        break;
                    case (int)CodeType.NEW_NSF_CHARGE_10:
                    case (int)CodeType.NEW_DNS_CHARGE_11:
                    case (int)CodeType.NEW_LATE_CHARGE_12:
                    case (int)CodeType.NEW_MISC_ADJ_28:
                    case (int)CodeType.NEW_APPT_CANCEL_86:
                        if (!line.IsInCollections() && line.ChgBalance > 0)
                        {
                            line.IsSelected = true;
                            ret.Add(line);
                        }
                        break;
                    default:
                        break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Sums AppliedAmount over detail lines for one transaction and treatment; it returns 0
        /// when none match.
        /// </summary>
        public decimal AmountAppliedToTx(int Tran, int TxNum)
        {
            return DetailLines.Where(x => x.TranNum == Tran && x.TxNum == TxNum).Sum(x => x.AppliedAmount);
        }
        #endregion Methods

    }
}

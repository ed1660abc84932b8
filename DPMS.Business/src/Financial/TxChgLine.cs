/*
 * Holds read-only treatment charge rows for a patient's financial data and turns them into
 * editable rows for applying an amount. TxChgLine is filled from a data reader, receives
 * descriptive text through internal setters, and reads claim and patient data lazily through
 * Parent and ParentFinLine. Those two must be set before ICFiled, PatsNumber, PatientName or
 * PatientID are read. EditableTxChgLines filters the factory's charges and attaches an estimated
 * patient portion from the insurance coverage estimator; for an existing transaction it also
 * preloads the amounts that transaction applied. EditableTxChgLine keeps the applied amount at
 * zero or below and derives the adjusted family balance from it.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Insurance;
using DPMS.Business.Treatment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DPMS.Business.Financial
{
    /// <summary>
    /// Snapshot of one treatment charge; the values loaded at construction are readonly and cannot
    /// change afterwards.
    /// </summary>
    [Serializable]
    public class TxChgLine
    {
        public int ChgNum
        {
            get
            {
                return _ChgNum;
            }
        }

        public int TxNum
        {
            get
            {
                return _TxNum;
            }
        }

        public DateTime TxCompletionDate
        {
            get
            {
                return _TxCompletionDate;
            }
        }

        public string TxTooth
        {
            get
            {
                return _TxTooth;
            }
        }

        public int TxSurface
        {
            get
            {
                return _TxSurface;
            }
        }

        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
        }

        /// <summary>
        /// Neither constructor sets ProviderInitials or the description properties below, except
        /// that the treatment-plan constructor sets ProcedureCode and ProcedureDescription. They
        /// can only be assigned from within this assembly.
        /// </summary>
        public string ProviderInitials { get; internal set; }

        public decimal TxAmt
        {
            get
            {
                return _TxAmt;
            }
        }

        public decimal TxFamBalance
        {
            get
            {
                return _TxFamBalance;
            }
        }

        public decimal TxInsBalance
        {
            get
            {
                return _TxInsBalance;
            }
        }

        public decimal TxBalance
        {
            get
            {
                return _TxBalance;
            }
        }

        public int ProcNumber
        {
            get
            {
                return _ProcNumber;
            }
        }

        public int TxStatus
        {
            get
            {
                return _txStatus;
            }
        }

        public string ProcedureDescription { get; internal set; }

        public string ProcedureCode { get; internal set; }

        public string ProcedureCodeAndADADesc { get; internal set; }

        public string ProcedureCodeAndGeneralDesc { get; internal set; }

        public string GeneralDescription { get; internal set; }

        public decimal FamilyPortion
        {
            get
            {
                return _FamilyPortion;
            }
        }

        /// <summary>
        /// Computed once on first read: true when any of Parent's TxInsDetails with a nonzero
        /// ClaimNumber has this TxNum. The result is cached, so later changes to those details are
        /// not reflected.
        /// </summary>
        public bool ICFiled
        {
            get
            {
                if (!_ICFiled.HasValue)
                {
                    var myInts = from tx in Parent.TxInsDetails where tx.ClaimNumber != 0 select tx.TxNum;
                    _ICFiled = myInts.Contains(TxNum);
                }
                return _ICFiled.Value;
            }
        }

        /// <summary>
        /// Cached from ParentFinLine on first read, while PatientID reads ParentFinLine every time;
        /// if ParentFinLine is replaced afterwards, the two values can differ.
        /// </summary>
        public int PatsNumber
        {
            get
            {
                if(!_PatsNumber.HasValue)
                {
                    _PatsNumber = ParentFinLine.PatNum;
                }
                return _PatsNumber.Value;
            }
        }

        public string PatientName
        {
            get
            {
                return ParentFinLine.PatName;
            }
        }

        public int PatientID
        {
            get
            {
                return ParentFinLine.PatNum;
            }
        }

        public Ledger.FinLine ParentFinLine { get; set; }

        public FinInfoFactory Parent { get; set; }

        /// <summary>
        /// Column names must match the query. ProviderID comes from the Provider column and
        /// FamilyPortion from TxFamPortion. ChgNum, the status and the balances are filled only by
        /// this constructor.
        /// </summary>
        internal TxChgLine(SafeDataReader reader)
        {
            _ChgNum = reader.GetInt32("ChgNum");
            _TxNum = reader.GetInt32("TxNum");
            _TxCompletionDate = reader.GetDateTime("TxCompletionDate");
            _TxTooth = reader.GetString("TxTooth");
            _TxSurface = reader.GetInt32("TxSurface");
            _ProviderID = reader.GetInt32("Provider");
            _TxAmt = reader.GetDecimal("TxAmt");
            _ProcNumber = reader.GetInt32("ProcNumber");
            _txStatus = reader.GetInt32("TxStatus");
            _TxFamBalance = reader.GetDecimal("TxFamBalance");
            _TxInsBalance = reader.GetDecimal("TxInsBalance");
            _TxBalance = reader.GetDecimal("TxBalance");
            _FamilyPortion = reader.GetDecimal("TxFamPortion");
        }

        /// <summary>
        /// Builds a charge from a treatment plan without a charge record, so ChgNum, provider,
        /// status, portion and all balances stay zero. TxProcNumber must have a value, because
        /// reading Value otherwise throws InvalidOperationException. A missing surface becomes 0.
        /// </summary>
        [Obsolete("Please remove!", false)]
        internal TxChgLine(TDentalTreatmentPlan treatment)
        {
            _TxNum = treatment.TxNumber;
            _TxCompletionDate = treatment.TxDate;
            _ProcNumber = treatment.TxProcNumber.Value;
            ProcedureCode = treatment.ProcedureCode;
            ProcedureDescription = treatment.ProcedureCodeDesc;
            _TxTooth = treatment.TxTooth;
            _TxSurface = (treatment.TxSurface.HasValue) ? treatment.TxSurface.Value : 0;
            _TxAmt = treatment.TxAmount;
        }

        private readonly decimal _FamilyPortion;
        private readonly int _TxNum;
        private readonly int _ProcNumber;
        private readonly decimal _TxFamBalance;
        private readonly int _ProviderID;
        private readonly decimal _TxInsBalance;
        private readonly int _txStatus;
        private readonly decimal _TxBalance;
        private readonly decimal _TxAmt;
        private readonly string _TxTooth;
        private readonly int _TxSurface;
        private readonly DateTime _TxCompletionDate;
        private readonly int _ChgNum;
        /// <summary>
        /// Caches for the two lazily computed properties; null means the value has not been
        /// computed yet.
        /// </summary>
        private bool? _ICFiled;
        private int? _PatsNumber;

        [Obsolete("Please remove!", false)]
        public static TxChgLine FakeTxChgLine(TDentalTreatmentPlan treatment)
        {
            return new TxChgLine(treatment);
        }

        /// <summary>
        /// Builds editable rows from FinInfo's charges. Only charges with a nonzero family balance
        /// are taken, optionally narrowed to one patient. With TranNumber, the charges that
        /// transaction applied to are added or updated so their applied amounts show. The result is
        /// ordered by completion date, then by TxNum.
        /// </summary>
        public static List<EditableTxChgLine> EditableTxChgLines(FinInfoFactory FinInfo, int? TranNumber = null, int? PatsNumber = null)
        {
            List<EditableTxChgLine> result = new List<EditableTxChgLine>();
            List<TxChgLine> filtered = FinInfo.TxChgLines;

            IEnumerable<TxChgLine> txChgLinesNoBalance = filtered.Where(x => x.TxFamBalance != decimal.Zero);

            if (PatsNumber.HasValue)
            {
                txChgLinesNoBalance = txChgLinesNoBalance.Where(x => x.PatsNumber == PatsNumber.Value);
            }

            // Treatment plans for all kept charges are loaded with one array query, so coverage is
            // estimated in one batch rather than per charge.
            TDentalTreatmentPlanList txList = TDentalTreatmentPlanList.GetByTxNumberArray(txChgLinesNoBalance.Select(x => x.TxNum).ToArray());
            InsuranceCoverageEstimatorList ice = InsuranceCoverageEstimator.GetICEByTxList(txList,true);

            foreach (TxChgLine txChgLine in txChgLinesNoBalance)
            {
                decimal patientPortion = 0;
                // A charge without a matching estimate gets an estimated patient portion of 0.
                InsuranceCoverageEstimator iceFound = ice.Where(x => x.Tx.TxNumber == txChgLine.TxNum).FirstOrDefault();
                if (iceFound != null)
                {
                    patientPortion = iceFound.PatPor;
                }

                EditableTxChgLine itemToInsert = new EditableTxChgLine(txChgLine);
                itemToInsert.EstPatientPortion = patientPortion;
                result.Add(itemToInsert);
            }

            if (TranNumber.HasValue)
            {
                foreach (DetailLine appto in FinInfo.DetailLines.Where(x => x.TranNum == TranNumber.Value).ToList())
                {
                    // Matching uses both ChgNum and TxNum.
                    EditableTxChgLine txChgLine = result.FirstOrDefault(x => x.ChgNum == appto.ChgNum && x.TxNum == appto.TxNum);
                    
                    // A charge dropped by the filters above, such as one whose family balance is
                    // now zero, is taken from the unfiltered list. First requires it to exist
                    // there and throws InvalidOperationException otherwise. Rows added here keep
                    // an EstPatientPortion of 0.
                    if(txChgLine == null)
                    {
                        txChgLine = new EditableTxChgLine(filtered.First(x => x.ChgNum == appto.ChgNum && x.TxNum == appto.TxNum));
                        result.Add(txChgLine);
                    }
                    // The setter negates a positive applied amount before storing it.
                    // FamilyPortion is reduced by the raw amount, e.g. a portion of 100 with 30
                    // applied gives 70. When two detail lines hit the same charge, AmountToApply
                    // keeps the last value but FamilyPortion is reduced by both.
                    txChgLine.AmountToApply = appto.AppliedAmount;
                    txChgLine.FamilyPortion -= appto.AppliedAmount;
                }
            }

            return result.OrderBy(x => x.TxCompletionDate).ThenBy(x => x.TxNum).ToList();
        }

        /// <summary>
        /// Keeps only rows whose adjusted balance stays above zero. A balance of 80 with 30 applied
        /// (stored as -30) gives 50 and is kept; applying 80 gives 0 and the row is dropped.
        /// </summary>
        public static List<EditableTxChgLine> EditableTxChgLinesWithBalance(FinInfoFactory FinInfo, int? TranNumber = null, int? PatsNumber = null)
        {
            return EditableTxChgLines(FinInfo, TranNumber, PatsNumber).Where(x=>x.TxFamBalanceAdj > decimal.Zero).ToList();
        }
    }

    /// <summary>
    /// Mutable copy of a TxChgLine in which an amount to apply can be set and the family balance
    /// and portion adjusted.
    /// </summary>
    public class EditableTxChgLine
    {
        private decimal _AmountToApply;
        private readonly int _ChgNum;
        private readonly int _TxNum;
        private readonly int _ProcNumber;
        private readonly int _ProviderID;
        private readonly decimal _TxInsBalance;
        private readonly decimal _TxBalance;
        private readonly decimal _TxAmt;
        private readonly string _TxTooth;
        private readonly int _TxSurface;
        private readonly DateTime _TxCompletionDate;
        private decimal _EstPatientPortion;

        public string PatientName { get; internal set; }

        /// <summary>
        /// The stored value is never positive: zero and negative values are kept as given and
        /// positive ones are negated. Setting 25 stores -25, and setting -25 also stores -25.
        /// </summary>
        public decimal AmountToApply
        {
            get
            {
                return _AmountToApply;
            }
            set
            {
                if (value <= decimal.Zero && _AmountToApply != value)
                {
                    _AmountToApply = value;
                }
                if (value > decimal.Zero && _AmountToApply != value)
                {
                    _AmountToApply = value * -1;
                }
            }
        }

        public int ChgNum
        {
            get
            {
                return _ChgNum;
            }
        }

        public int TxNum
        {
            get
            {
                return _TxNum;
            }
        }

        public DateTime TxCompletionDate
        {
            get
            {
                return _TxCompletionDate;
            }
        }

        public string TxTooth
        {
            get
            {
                return _TxTooth;
            }
        }

        public int TxSurface
        {
            get
            {
                return _TxSurface;
            }
        }

        public int ProviderID
        {
            get
            {
                return _ProviderID;
            }
        }

        public decimal TxAmt
        {
            get
            {
                return _TxAmt;
            }
        }

        public decimal TxFamBalance { get; set; }

        /// <summary>
        /// Because the stored amount is never positive, this subtracts the applied amount, e.g. a
        /// balance of 120 with 45 applied gives 75.
        /// </summary>
        public decimal TxFamBalanceAdj
        {
            get
            {
                //this is confusing don't forget that charge amounts are negative
                return TxFamBalance + AmountToApply;
            }
        }

        public decimal TxInsBalance
        {
            get
            {
                return _TxInsBalance;
            }
        }

        public decimal TxBalance
        {
            get
            {
                return _TxBalance;
            }
        }

        public int ProcNumber
        {
            get
            {
                return _ProcNumber;
            }
        }

        public string ProcedureCode { get; internal set; }

        public string GeneralDescription { get; internal set; }

        /// <summary>
        /// EditableTxChgLines lowers this by each amount the given transaction applied.
        /// </summary>
        public decimal FamilyPortion { get; internal set; }

        public decimal EstPatientPortion
        {
            get
            {
                return _EstPatientPortion;
            }
            internal set
            {
                _EstPatientPortion = value;
            }
        }

        /// <summary>
        /// Copies the identifying fields, family balance, portion and display text from the source
        /// row. EstPatientPortion and AmountToApply both start at 0 until they are set.
        /// </summary>
        public EditableTxChgLine(TxChgLine TxChgLine)
        {
            _ChgNum = TxChgLine.ChgNum;
            _TxNum = TxChgLine.TxNum;
            _TxAmt = TxChgLine.TxAmt;
            TxFamBalance = TxChgLine.TxFamBalance;
            FamilyPortion = TxChgLine.FamilyPortion;
            GeneralDescription = TxChgLine.GeneralDescription;
            _TxSurface = TxChgLine.TxSurface;
            _TxTooth = TxChgLine.TxTooth;
            _TxCompletionDate = TxChgLine.TxCompletionDate;
            ProcedureCode = TxChgLine.ProcedureCode;
            PatientName = TxChgLine.PatientName;
            _EstPatientPortion = 0;
        }
    }
}

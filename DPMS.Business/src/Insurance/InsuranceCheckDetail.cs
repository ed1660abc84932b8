using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// One procedure line of an insurance check: what the claim expected for the treatment and
    /// what the check pays on it. Built from a filed claim detail (search results) or from a saved
    /// check detail (an open check). Its coverage figures go through the coverage estimator
    /// (GetDetails / SetDetails); the line itself is posted with its check.
    /// </summary>
    [Serializable]
    public class InsuranceCheckDetail : IInsuranceCheckDetail, IICEable
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// A search result: the claim detail of treatment <paramref name="txNumber"/> filed on
        /// <paramref name="policy"/>.
        /// </summary>
        public InsuranceCheckDetail(TInsuranceInitialClaimDetail claimDetail, TInsurancePol policy, int patsNumber, int txNumber, string userID, int provider)
        {
            _ClaimDetailID = claimDetail.DetailID;
            _TxNumber = txNumber;
            _PatsNumber = patsNumber;
            _PolicyID = policy.PolicyID;
            _Provider = provider;
            _UserID = userID;
            _InsCoveredAmount = claimDetail.InsCoveredAmt;
            _NotPayable = claimDetail.InsCovOverMax;
            _InsCoverageOverMax = claimDetail.InsCovOverMax;
            _NotPayableReason = claimDetail.NotPayableReason;
            _NotPayableComments = claimDetail.NotPayableComments;
            _PatsDeductible = claimDetail.Deductible;
            _BenefitPercent = claimDetail.BenefitPercent;
            _CoPayAmount = claimDetail.CoPayAmount;
            _InsExpectedAmt = claimDetail.AmtExpected;
            _InsurancePortion = claimDetail.AmtExpected;
            _ExpectedOverRidden = claimDetail.ExpectedOverRidden;
            _Override = claimDetail.ExpectedOverRidden;
            _ClaimDenied = claimDetail.ClaimProcedureDenied;
            _NonFeeSchedDiscount = claimDetail.NonFeeSchedDiscount;
            _StandardFee = claimDetail.ProcedureAmount.GetValueOrDefault();
            _FeeScheduleID = claimDetail.FeeScheduleID;
            _FeeSchedule = claimDetail.FeeScheduleID.HasValue;
            _IsPrimaryPolicy = claimDetail.FilingPolicyType == (short)PolPrimarySecondaryType.TYPE_PRIMARY;
            _PaymentAmt = _InsurancePortion;
            _Dtmodfd = DateTimer.Now;
            if (policy.PolCarrierID.HasValue)
            {
                var carrier = TInsuranceCarrierList.All.FirstOrDefault(c => c.CarrierID == policy.PolCarrierID.Value);
                _IsMedicaid = carrier != null && carrier.MedicaidCarrier;
            }
            _InsuranceDiscount = InsuranceCoverageEstimator.CalculateInsDiscount(_FeeSchedule, _StandardFee, _InsCoveredAmount);
            _RemainingPatientPortion = _StandardFee - _InsurancePortion - _InsuranceDiscount;
        }

        /// <summary>
        /// A line already saved on a check.
        /// </summary>
        public InsuranceCheckDetail(IInsCheckDetail detail)
        {
            _InsCheckDetail = detail as TInsCheckDetail;
            _CheckID = detail.CheckID;
            _ClaimDetailID = detail.ClaimDetailID;
            _TxNumber = detail.TxNumber;
            _PatsNumber = detail.PatsNumber;
            _PolicyID = detail.PolicyID;
            _UserID = detail.UserID;
            _InsCoveredAmount = detail.InsCoveredAmount;
            _InsCoverageOverMax = detail.InsCoverageOverMax;
            _NotPayable = detail.InsCoverageOverMax;
            _NotPayableReason = detail.NotPayableReason;
            _NotPayableComments = detail.NotPayableComments;
            _PatsDeductible = detail.PatsDeductible;
            _BenefitPercent = detail.BenefitPercent;
            _CoPayAmount = detail.CoPayAmount;
            _PaymentAmt = detail.PaymentAmt;
            _ClaimDenied = detail.ClaimDenied;
            _InsExpectedAmt = detail.InsExpectedAmt;
            _InsurancePortion = detail.InsExpectedAmt;
            _ExpectedOverRidden = detail.ExpectedOverRidden;
            _Override = detail.ExpectedOverRidden;
            _NonFeeSchedDiscount = detail.NonFeeSchedDiscount;
            _FeeScheduleID = detail.FeeScheduleID;
            _FeeSchedule = detail.FeeScheduleID.HasValue;
            _FileSecondary = detail.FileSecondary;
            _CanFileSecondary = detail.CanFileSecondary;
            _IsConvBal = detail.IsConvBal;
            _Posted = detail.Posted;
            _Dtmodfd = detail.Dtmodfd;
            _Included = true;
        }

        #region Properties

        private double _BenefitPercent;
        public double BenefitPercent { get { return _BenefitPercent; } set { Set(ref _BenefitPercent, value); } }

        private bool _CanFileSecondary;
        public bool CanFileSecondary { get { return _CanFileSecondary; } set { Set(ref _CanFileSecondary, value); } }

        private int _CheckID;
        public int CheckID { get { return _CheckID; } set { Set(ref _CheckID, value); } }

        private bool _ClaimDenied;
        public bool ClaimDenied { get { return _ClaimDenied; } set { Set(ref _ClaimDenied, value); } }

        private int _ClaimDetailID;
        public int ClaimDetailID { get { return _ClaimDetailID; } set { Set(ref _ClaimDetailID, value); } }

        private decimal _CoPayAmount;
        public decimal CoPayAmount { get { return _CoPayAmount; } set { Set(ref _CoPayAmount, value); } }

        private decimal _CurrentPaymentAmountTotal;
        public decimal CurrentPaymentAmountTotal { get { return _CurrentPaymentAmountTotal; } set { Set(ref _CurrentPaymentAmountTotal, value); } }

        private DateTime _Dtmodfd;
        public DateTime Dtmodfd { get { return _Dtmodfd; } set { Set(ref _Dtmodfd, value); } }

        private bool _ExpectedOverRidden;
        public bool ExpectedOverRidden { get { return _ExpectedOverRidden; } set { Set(ref _ExpectedOverRidden, value); } }

        private bool _FeeSchedule;
        public bool FeeSchedule { get { return _FeeSchedule; } set { Set(ref _FeeSchedule, value); } }

        private int? _FeeScheduleID;
        public int? FeeScheduleID { get { return _FeeScheduleID; } set { Set(ref _FeeScheduleID, value); } }

        private int _FileSecondary;
        public int FileSecondary { get { return _FileSecondary; } set { Set(ref _FileSecondary, value); } }

        private bool _Included;
        public bool Included { get { return _Included; } set { Set(ref _Included, value); } }

        private TInsCheckDetail _InsCheckDetail;
        public TInsCheckDetail InsCheckDetail { get { return _InsCheckDetail; } set { Set(ref _InsCheckDetail, value); } }

        private decimal _InsCoverageOverMax;
        public decimal InsCoverageOverMax { get { return _InsCoverageOverMax; } set { Set(ref _InsCoverageOverMax, value); } }

        private decimal _InsCoveredAmount;
        public decimal InsCoveredAmount { get { return _InsCoveredAmount; } set { Set(ref _InsCoveredAmount, value); } }

        private decimal _InsExpectedAmt;
        public decimal InsExpectedAmt { get { return _InsExpectedAmt; } set { Set(ref _InsExpectedAmt, value); } }

        private decimal _InsuranceDiscount;
        public decimal InsuranceDiscount { get { return _InsuranceDiscount; } set { Set(ref _InsuranceDiscount, value); } }

        /// <summary>
        /// The fee the insurer allows: the standard fee less the fee-schedule discount.
        /// </summary>
        public decimal InsuranceFee { get { return StandardFee - InsuranceDiscount; } }

        private decimal _InsurancePortion;
        public decimal InsurancePortion { get { return _InsurancePortion; } set { Set(ref _InsurancePortion, value); } }

        private bool _IsConvBal;
        public bool IsConvBal { get { return _IsConvBal; } set { Set(ref _IsConvBal, value); } }

        private bool _IsMedicaid;
        public bool IsMedicaid { get { return _IsMedicaid; } set { Set(ref _IsMedicaid, value); } }

        private bool _IsPrimaryPolicy;
        public bool IsPrimaryPolicy { get { return _IsPrimaryPolicy; } set { Set(ref _IsPrimaryPolicy, value); } }

        /// <summary>
        /// A payment may not be more than the treatment's standard fee.
        /// </summary>
        public bool IsPymtAmtValid { get { return PaymentAmt <= StandardFee; } }

        private bool _NonFeeSchedDiscount;
        public bool NonFeeSchedDiscount { get { return _NonFeeSchedDiscount; } set { Set(ref _NonFeeSchedDiscount, value); } }

        private decimal _NotPayable;
        public decimal NotPayable { get { return _NotPayable; } set { Set(ref _NotPayable, value); } }

        private string _NotPayableComments;
        public string NotPayableComments { get { return _NotPayableComments; } set { Set(ref _NotPayableComments, value); } }

        private short _NotPayableReason;
        public short NotPayableReason { get { return _NotPayableReason; } set { Set(ref _NotPayableReason, value); } }

        private bool _Override;
        public bool Override { get { return _Override; } set { Set(ref _Override, value); } }

        private string _PatientName;
        public string PatientName { get { return _PatientName; } set { Set(ref _PatientName, value); } }

        private decimal _PatsDeductible;
        public decimal PatsDeductible { get { return _PatsDeductible; } set { Set(ref _PatsDeductible, value); } }

        private int _PatsNumber;
        public int PatsNumber { get { return _PatsNumber; } set { Set(ref _PatsNumber, value); } }

        private decimal _PaymentAmt;
        public decimal PaymentAmt { get { return _PaymentAmt; } set { Set(ref _PaymentAmt, value); } }

        private int _PolicyID;
        public int PolicyID { get { return _PolicyID; } set { Set(ref _PolicyID, value); } }

        private bool _Posted;
        public bool Posted { get { return _Posted; } set { Set(ref _Posted, value); } }

        private string _Procedure;
        public string Procedure { get { return _Procedure; } set { Set(ref _Procedure, value); } }

        private int _Provider;
        public int Provider { get { return _Provider; } set { Set(ref _Provider, value); } }

        private string _ProviderInitName;
        public string ProviderInitName { get { return _ProviderInitName; } set { Set(ref _ProviderInitName, value); } }

        private decimal _RemainingPatientPortion;
        public decimal RemainingPatientPortion { get { return _RemainingPatientPortion; } set { Set(ref _RemainingPatientPortion, value); } }

        private decimal _StandardFee;
        public decimal StandardFee { get { return _StandardFee; } set { Set(ref _StandardFee, value); } }

        private string _ToothSurface;
        public string ToothSurface { get { return _ToothSurface; } set { Set(ref _ToothSurface, value); } }

        private DateTime _TreatmentDate;
        public DateTime TreatmentDate { get { return _TreatmentDate; } set { Set(ref _TreatmentDate, value); } }

        private int _TxNumber;
        public int TxNumber { get { return _TxNumber; } set { Set(ref _TxNumber, value); } }

        private int _TxStatus;
        public int TxStatus { get { return _TxStatus; } set { Set(ref _TxStatus, value); } }

        private string _UserID;
        public string UserID { get { return _UserID; } set { Set(ref _UserID, value); } }

        #endregion

        #region IICEable

        /// <summary>
        /// The line's coverage figures for the estimator; the expected amount is the insurance
        /// portion.
        /// </summary>
        public InsuranceCoverageEstimator.ICEDetail GetDetails()
        {
            return new InsuranceCoverageEstimator.ICEDetail
            {
                Source = this,
                AmountExpected = InsurancePortion,
                Deductible = PatsDeductible,
                BenefitPercent = Convert.ToInt32(BenefitPercent),
                CoverageAmount = InsCoveredAmount,
                CoPayAmount = CoPayAmount,
                NotPayableAmount = NotPayable,
                Deny = ClaimDenied,
                Override = Override,
                IsDetail = true,
                IsEstimate = false,
                PrimaryFiling = IsPrimaryPolicy,
                TxNumber = TxNumber,
                IsValid = IsPymtAmtValid,
                Name = "Check Detail",
            };
        }

        /// <summary>
        /// Takes the estimator's figures back; the expected amount becomes both the insurance
        /// portion and the amount saved as expected.
        /// </summary>
        public void SetDetails(InsuranceCoverageEstimator.ICEDetail args)
        {
            PatsDeductible = args.Deductible;
            BenefitPercent = args.BenefitPercent;
            InsCoveredAmount = args.CoverageAmount;
            CoPayAmount = args.CoPayAmount;
            NotPayable = args.NotPayableAmount;
            ClaimDenied = args.Deny;
            Override = args.Override;
            ExpectedOverRidden = args.Override;
            InsExpectedAmt = args.AmountExpected;
            InsurancePortion = args.AmountExpected;
        }

        /// <summary>
        /// A check line is posted by its check (InsuranceCheck.PostCheck), not on its own.
        /// </summary>
        public void Post()
        {
        }

        public TInsurancePol GetFiledPolicy()
        {
            return TInsurancePolList.GetByPolicyID(PolicyID).FirstOrDefault();
        }

        #endregion

        private void Set<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

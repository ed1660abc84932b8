/*
 * Describes one procedure line of an insurance claim as read-write amounts, flags and links to a
 * procedure and to accounts-receivable transactions, plus a few operations. The filing policy is
 * held twice, as a raw short and as its PolPrimarySecondaryType view, so the two must stay in
 * step. GetDetails, SetDetails, Post and GetFiledPolicy match IICEable in shape, but this
 * interface does not extend IICEable. A detail can therefore be passed where IICEable is expected
 * only if its implementing class also implements that interface.
 */
using DPMS.Business.Utilities;
using DPMS.Business.Interfaces;
using System;
using static DPMS.Business.Insurance.InsuranceCoverageEstimator;

namespace DPMS.Business.Insurance
{
    /// <summary>
    /// One procedure line on a claim, also usable with the coverage estimator through GetDetails,
    /// SetDetails and Post.
    /// </summary>
    public interface IInsuranceInitialClaimDetail
    {
        decimal AmtExpected
        {
            get;
            set;
        }

        decimal AmtReceived
        {
            get;
            set;
        }

        int? ApplyToARTrans
        {
            get;
            set;
        }

        string ARRef
        {
            get;
            set;
        }

        int ARRefType
        {
            get;
            set;
        }

        int? ARTransNumber
        {
            get;
            set;
        }

        /// <summary>
        /// BenefitPercent is a double while TOCBenefitPercent is an int, so copying one into the
        /// other needs an explicit cast, and that cast drops any fraction, turning 80.5 into 80.
        /// </summary>
        double BenefitPercent
        {
            get;
            set;
        }

        bool ClaimProcedureDenied
        {
            get;
            set;
        }

        decimal CoPayAmount
        {
            get;
            set;
        }

        bool CoverageOverride
        {
            get;
            set;
        }

        /// <summary>
        /// A line with no received date holds null here, and PaymentReceived is a separate flag, so
        /// setting one does not set the other.
        /// </summary>
        DateTime? DateReceived
        {
            get;
            set;
        }

        decimal Deductible
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only, assigned by persistence.
        /// </summary>
        int DetailID { get; }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        bool ExpectedOverRidden
        {
            get;
            set;
        }

        int? FeeScheduleID
        {
            get;
            set;
        }

        /// <summary>
        /// A short raw value; FilingPolicyType_Enum is its typed view, and 0 means not set.
        /// </summary>
        short FilingPolicyType
        {
            get;
            set;
        }

        /// <summary>
        /// As the typed view of the raw short, 0 corresponds to TYPE_NOT_SET, 1 to TYPE_PRIMARY, 2
        /// to TYPE_SECONDARY_STANDARD_COORDINATING and 3 to TYPE_SECONDARY_NON_DUPLICATING.
        /// </summary>
        PolPrimarySecondaryType FilingPolicyType_Enum
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the earlier expected amount, so changes to AmtExpected can be compared against it.
        /// </summary>
        decimal FormerAmtExpected
        {
            get;
            set;
        }

        ICEDetail GetDetails();

        TInsurancePol GetFiledPolicy();

        decimal InsCoveredAmt
        {
            get;
            set;
        }

        decimal InsCovOverMax
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only and derived.
        /// </summary>
        decimal InsuranceDiscount { get; }

        string LastUpdateUser
        {
            get;
            set;
        }

        bool NonFeeSchedDiscount
        {
            get;
            set;
        }

        string NotPayableComments
        {
            get;
            set;
        }

        /// <summary>
        /// A short reason code, held apart from the free-text NotPayableComments.
        /// </summary>
        short NotPayableReason
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        bool PaymentReceived
        {
            get;
            set;
        }

        void Post();

        string PreAuthCode
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable amounts and ids stay null until they are linked to a procedure.
        /// </summary>
        decimal? ProcedureAmount
        {
            get;
            set;
        }

        int? ProcedureClaimNum
        {
            get;
            set;
        }

        string ProcedureCode
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike DateReceived, the procedure date is held as a string, so the type does not check
        /// its format.
        /// </summary>
        string ProcedureDate
        {
            get;
            set;
        }

        int? ProcedureID
        {
            get;
            set;
        }

        int ProcedureOrder
        {
            get;
            set;
        }

        int? ProcedureTxNumber
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        void SetDetails(ICEDetail args);

        int TOCBenefitPercent
        {
            get;
            set;
        }

        decimal TOCInsuranceRemaining
        {
            get;
            set;
        }

        decimal TOCWriteOffAmount
        {
            get;
            set;
        }

        decimal TotBalanceDue
        {
            get;
            set;
        }

        bool Uploaded
        {
            get;
            set;
        }
    }
}

/*
 * One line of an insurance check. It ties a CheckID to a claim detail, policy, patient and
 * treatment number, and records the payment, expected, covered and over-max amounts, deductible,
 * co-pay, denial and not-payable reason. CheckDetailID is read-only; every other property is
 * settable, and SaveForRecordSetSupport returns an ICRUD.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsCheckDetail
    {
        /// <summary>
        /// BenefitPercent is an int here but a double in IInsuranceCheckDetail. Copying from that
        /// contract needs an explicit conversion, and the conversion drops any fraction: 62.5
        /// becomes 62.
        /// </summary>
        int BenefitPercent
        {
            get;
            set;
        }

        bool CanFileSecondary
        {
            get;
            set;
        }

        int CheckDetailID
        {
            get;
        }

        int CheckID
        {
            get;
            set;
        }

        bool ClaimDenied
        {
            get;
            set;
        }

        int ClaimDetailID
        {
            get;
            set;
        }

        decimal CoPayAmount
        {
            get;
            set;
        }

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

        /// <summary>
        /// Nullable: a line can carry no fee schedule id at all.
        /// </summary>
        int? FeeScheduleID
        {
            get;
            set;
        }

        /// <summary>
        /// FileSecondary is a byte here but an int in IInsuranceCheckDetail. In an unchecked
        /// context, casting an int such as 256 to byte wraps it to 0. CanFileSecondary is a
        /// separate bool.
        /// </summary>
        byte FileSecondary
        {
            get;
            set;
        }

        decimal InsCoverageOverMax
        {
            get;
            set;
        }

        decimal InsCoveredAmount
        {
            get;
            set;
        }

        decimal InsExpectedAmt
        {
            get;
            set;
        }

        bool IsConvBal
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

        decimal PatsDeductible
        {
            get;
            set;
        }

        int PatsNumber
        {
            get;
            set;
        }

        decimal PaymentAmt
        {
            get;
            set;
        }

        int PolicyID
        {
            get;
            set;
        }

        bool Posted
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        int TxNumber
        {
            get;
            set;
        }

        string UserID
        {
            get;
            set;
        }
    }
}

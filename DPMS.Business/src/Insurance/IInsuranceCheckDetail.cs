/*
 * One check line as edited while entering an insurance check. Besides the fields it shares with
 * IInsCheckDetail, it carries display values (patient name, procedure, tooth/surface, provider,
 * treatment date), working amounts (standard and insurance fees, insurance portion, discount,
 * not-payable, remaining patient portion), Included and Override flags, and the underlying
 * TInsCheckDetail. It extends INotifyPropertyChanged so bound grids can refresh on each change.
 */
using DPMS.Business.Interfaces;
using System;
using System.ComponentModel;

namespace DPMS.Business.Insurance
{
    public interface IInsuranceCheckDetail : INotifyPropertyChanged
    {
        /// <summary>
        /// A double here, but an int in IInsCheckDetail. Copying to that contract truncates: 62.5
        /// becomes 62.
        /// </summary>
        double BenefitPercent
        {
            get;
            set;
        }

        bool CanFileSecondary
        {
            get;
            set;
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

        decimal CurrentPaymentAmountTotal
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
        /// FeeSchedule is a bool flag, separate from the nullable FeeScheduleID.
        /// </summary>
        bool FeeSchedule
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
        /// An int here, but a byte in IInsCheckDetail. Casting a value above 255 to byte in an
        /// unchecked context wraps it.
        /// </summary>
        int FileSecondary
        {
            get;
            set;
        }

        bool Included
        {
            get;
            set;
        }

        /// <summary>
        /// Exposes the concrete TInsCheckDetail rather than IInsCheckDetail, so implementations are
        /// tied to that class.
        /// </summary>
        TInsCheckDetail InsCheckDetail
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

        decimal InsuranceDiscount
        {
            get;
            set;
        }

        /// <summary>
        /// Getter only: callers can read InsuranceFee but cannot assign it.
        /// </summary>
        decimal InsuranceFee { get; }

        decimal InsurancePortion
        {
            get;
            set;
        }

        bool IsConvBal
        {
            get;
            set;
        }

        bool IsMedicaid
        {
            get;
            set;
        }

        bool IsPrimaryPolicy
        {
            get;
            set;
        }

        /// <summary>
        /// Getter only. The rule that decides validity lives in the implementation.
        /// </summary>
        bool IsPymtAmtValid { get; }

        bool NonFeeSchedDiscount
        {
            get;
            set;
        }

        /// <summary>
        /// NotPayable is an amount. NotPayableReason and NotPayableComments are separate fields
        /// holding the code and the text.
        /// </summary>
        decimal NotPayable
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

        bool Override
        {
            get;
            set;
        }

        string PatientName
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

        string Procedure
        {
            get;
            set;
        }

        /// <summary>
        /// Provider is an int id. ProviderInitName holds the separate display text.
        /// </summary>
        int Provider
        {
            get;
            set;
        }

        string ProviderInitName
        {
            get;
            set;
        }

        decimal RemainingPatientPortion
        {
            get;
            set;
        }

        decimal StandardFee
        {
            get;
            set;
        }

        string ToothSurface
        {
            get;
            set;
        }

        DateTime TreatmentDate
        {
            get;
            set;
        }

        int TxNumber
        {
            get;
            set;
        }

        int TxStatus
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

/*
 * Insurance coverage record: carrier and optional employer, group name and number, yearly maximum,
 * ortho maximum and deductible, co-pay, per-area coverage percentages, pre-authorization flags,
 * EOB flags and carrier auto-estimate/auto-pay flags. CoverageID is read-only, CheckForDuplicate
 * returns a bool, and SaveForRecordSetSupport returns an ICRUD.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsCoverage
    {
        int AdjunctPercent
        {
            get;
            set;
        }

        bool CarrierAutoEstimates
        {
            get;
            set;
        }

        bool CarrierAutoPays
        {
            get;
            set;
        }

        int CarrierID
        {
            get;
            set;
        }

        /// <summary>
        /// Returns a bool. The duplicate test itself is defined by each implementation.
        /// </summary>
        bool CheckForDuplicate();

        decimal CoPayAmount
        {
            get;
            set;
        }

        int CoverageID
        {
            get;
        }

        string CoverageNotes
        {
            get;
            set;
        }

        string CustomDisplayMember
        {
            get;
            set;
        }

        int DiagnosticPercent
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable: null means the coverage has no employer.
        /// </summary>
        int? EmployerID
        {
            get;
            set;
        }

        int EndoPercent
        {
            get;
            set;
        }

        bool EOBOverride
        {
            get;
            set;
        }

        bool EOBReceived
        {
            get;
            set;
        }

        /// <summary>
        /// Group has only a getter, unlike the settable GroupName and GroupNumber, so it cannot be
        /// assigned through this contract.
        /// </summary>
        string Group
        {
            get;
        }

        string GroupName
        {
            get;
            set;
        }

        string GroupNumber
        {
            get;
            set;
        }

        int ImplantPercent
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable fee schedule id: null means no insurance fee schedule is attached.
        /// </summary>
        int? InsFeeSchedule
        {
            get;
            set;
        }

        bool IsDefaultCoverage
        {
            get;
            set;
        }

        int MaxilloPercent
        {
            get;
            set;
        }

        /// <summary>
        /// The nullable percentages (medical, ortho, prev, basic, major) can be left unset. The
        /// plain int percentages, such as PerioPercent, always hold a number.
        /// </summary>
        int? MedicalBenefitPercent
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        int OralPercent
        {
            get;
            set;
        }

        int? OrthoPercent
        {
            get;
            set;
        }

        int? PercentCoveredBasic
        {
            get;
            set;
        }

        int? PercentCoveredMajor
        {
            get;
            set;
        }

        int? PercentCoveredPrev
        {
            get;
            set;
        }

        int PerioPercent
        {
            get;
            set;
        }

        bool PreAuthRequiredBasic
        {
            get;
            set;
        }

        bool PreAuthRequiredMajor
        {
            get;
            set;
        }

        bool PreAuthRequiredOrtho
        {
            get;
            set;
        }

        bool PreAuthRequiredPrev
        {
            get;
            set;
        }

        int PreventivePercent
        {
            get;
            set;
        }

        int ProsthoFixedPercent
        {
            get;
            set;
        }

        int ProsthoRemovePercent
        {
            get;
            set;
        }

        int RestorativePercent
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        decimal YearlyDeductible
        {
            get;
            set;
        }

        /// <summary>
        /// YearlyMaximumCoverage and YearlyOrthoMaximum are separate decimals, so ortho has its own
        /// cap.
        /// </summary>
        decimal YearlyMaximumCoverage
        {
            get;
            set;
        }

        decimal YearlyOrthoMaximum
        {
            get;
            set;
        }
    }
}

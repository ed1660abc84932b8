/*
 * Insurance claim record: patient, provider, referring provider, coverage, and primary and
 * secondary policies; filing type and status; accident, injury, hospital and work-inability
 * details; diagnostic codes; X-ray and outside-lab data; prosthesis history; payment options; and
 * print flags. ClaimNumber, IsInititalClaim, IsPreauth and PlaceOfTxServiceCode are read-only,
 * GetIsDeleted returns a bool, and SaveForRecordSetSupport returns an ICRUD.
 */
using DPMS.Business.Interfaces;
using System;

namespace DPMS.Business.Insurance
{
    public interface IInsuranceInitialClaim
    {
        bool AcceptAssignment
        {
            get;
            set;
        }

        string Accident
        {
            get;
            set;
        }

        string AccidentDesc
        {
            get;
            set;
        }

        string AccidentState
        {
            get;
            set;
        }

        int ClaimNumber { get; }

        /// <summary>
        /// A raw byte beside ClaimStatus_Enum. The ClaimStatus enum runs 0 active, 1 deleted, 2
        /// amended old, 3 amended new, so values 4 to 255 have no named member.
        /// </summary>
        byte ClaimStatus
        {
            get;
            set;
        }

        ClaimStatus ClaimStatus_Enum
        {
            get;
            set;
        }

        /// <summary>
        /// Byte version counter: it holds values 0 to 255 only.
        /// </summary>
        byte ClaimVersion
        {
            get;
            set;
        }

        int? CoverageID
        {
            get;
            set;
        }

        DateTime? CurrentIllnessDate
        {
            get;
            set;
        }

        string DiagnosticClass
        {
            get;
            set;
        }

        string DiagnosticMD
        {
            get;
            set;
        }

        string DiagnosticMX
        {
            get;
            set;
        }

        string DiagnosticOB
        {
            get;
            set;
        }

        string DiagnosticOJ
        {
            get;
            set;
        }

        DateTime Dtmodfd
        {
            get;
            set;
        }

        string FacilityID
        {
            get;
            set;
        }

        /// <summary>
        /// A raw int beside FileType_Enum. Insurance_Filing defines 0, 1 and 3 to 7 but no 2, so a
        /// FileType of 2 has no named member.
        /// </summary>
        int FileType
        {
            get;
            set;
        }

        Insurance_Filing FileType_Enum
        {
            get;
            set;
        }

        DateTime FilingDateTime
        {
            get;
            set;
        }

        decimal FinalContinuationAmt
        {
            get;
            set;
        }

        bool GetIsDeleted();

        DateTime? HospitalEnd
        {
            get;
            set;
        }

        DateTime? HospitalStart
        {
            get;
            set;
        }

        DateTime? IBDate
        {
            get;
            set;
        }

        bool IncludeXray
        {
            get;
            set;
        }

        bool Injury
        {
            get;
            set;
        }

        string InjuryDesc
        {
            get;
            set;
        }

        bool IsInititalClaim { get; }

        bool IsPreauth { get; }

        string Note
        {
            get;
            set;
        }

        int NumberOfXRay
        {
            get;
            set;
        }

        int OfficeID
        {
            get;
            set;
        }

        decimal OptionPaymentAmount
        {
            get;
            set;
        }

        int OptionPaymentMonth
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable: null means the claim has no linked original claim.
        /// </summary>
        int? OriginalClaim
        {
            get;
            set;
        }

        int OrthoClaimInDental
        {
            get;
            set;
        }

        bool OutsideLab
        {
            get;
            set;
        }

        decimal OutsideLabCharge
        {
            get;
            set;
        }

        int PatsNumber
        {
            get;
            set;
        }

        string PlaceOfTreatment
        {
            get;
            set;
        }

        int PlaceOfTxServiceCode { get; }

        string PreAuthID
        {
            get;
            set;
        }

        /// <summary>
        /// Both policy ids are nullable, so a claim may carry neither, one or both.
        /// </summary>
        int? PrimaryInsPol
        {
            get;
            set;
        }

        /// <summary>
        /// ProsFirstDate is a string, not a DateTime. ProsFirstPlace is a nullable bool, so it has
        /// three states: true, false and unset.
        /// </summary>
        string ProsFirstDate
        {
            get;
            set;
        }

        bool? ProsFirstPlace
        {
            get;
            set;
        }

        string Provider
        {
            get;
            set;
        }

        string ReferringProvider
        {
            get;
            set;
        }

        ICRUD SaveForRecordSetSupport();

        int? SecondaryInsPol
        {
            get;
            set;
        }

        bool ShowInsStamp
        {
            get;
            set;
        }

        bool SignatureOnFile
        {
            get;
            set;
        }

        DateTime? SimilarIllnessDate
        {
            get;
            set;
        }

        /// <summary>
        /// TreatmentMethod is a string, not a Claim_Treatment_Method value.
        /// </summary>
        string TreatmentMethod
        {
            get;
            set;
        }

        /// <summary>
        /// A raw int beside TypeOfFiling_Enum. In ClaimFilingTypes, INITIAL_CLAIM takes the value
        /// of FILING_INITIAL_CLAIM, which is 1, the same as FILING_AUTO_UNSENT and Electronic. A
        /// stored 1 therefore cannot tell those names apart, and ToString may return any of them.
        /// </summary>
        int TypeOfFiling
        {
            get;
            set;
        }

        ClaimFilingTypes TypeOfFiling_Enum
        {
            get;
            set;
        }

        DateTime? WorkInabilityEnd
        {
            get;
            set;
        }

        DateTime? WorkInabilityStart
        {
            get;
            set;
        }

        bool WorkRelated
        {
            get;
            set;
        }
    }
}

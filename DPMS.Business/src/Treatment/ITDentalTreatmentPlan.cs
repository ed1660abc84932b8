/*
 * Declares the contract for one dental treatment record: patient, procedure, tooth and surface,
 * provider, dates, status, billing and claim flags, note size and display fields.
 * ITreatmentPlanListProvider hands these records out as a sequence. Get-only members such as
 * ProcedureCode, ProviderName and SurfaceString can only be read through this interface, while
 * callers can set every other member.
 */
using System;

namespace DPMS.Business.Treatment
{
    public interface ITDentalTreatmentPlan
    {
        /// <summary>
        /// Get-only, so code that holds only this interface cannot change the record number.
        /// </summary>
        int TxNumber { get; }

        int TxPatsNumber { get; set; }

        int? TxProcNumber { get; set; }

        DateTime TxDate { get; set; }

        /// <summary>
        /// Status as a plain int, while TxStatus_Enum gives it as TxStatusENUM, whose named values
        /// run from 0 to 23, so an int outside that range has no name.
        /// </summary>
        int TxStatus { get; set; }

        string TxTooth { get; set; }

        /// <summary>
        /// Surface as a nullable int, while SurfaceFlags gives surfaces as the ToothSurfaces bit
        /// set, one bit each from 0x01 to 0x40.
        /// </summary>
        int? TxSurface { get; set; }

        int? TxProvider { get; set; }

        int? TxVisit { get; set; }

        DateTime? TxProposedDate { get; set; }

        string TxComments { get; set; }

        decimal TxAmount { get; set; }

        string TxColor { get; set; }

        int? TxApptID { get; set; }

        int? TxRecallID { get; set; }

        bool TxPreAuthFiled { get; set; }

        bool TxInitClaimFiled { get; set; }

        DateTime? TxCompletionDate { get; set; }

        DateTime? Dtmodfd { get; set; }

        bool TxEPSDT { get; set; }

        bool TxIsEmergency { get; set; }

        int TxQuantity { get; set; }

        bool SuspendClaim { get; set; }

        bool TxFollowUp { get; set; }

        int TxModifier1 { get; set; }

        int TxModifier2 { get; set; }

        int TxModifier3 { get; set; }

        string TxUserID { get; set; }

        string TxFacilityId { get; set; }

        string TxFollowUpUserID { get; set; } 

        DateTime? TxFollowUpCompleteDate { get; set; }

        string InsuranceCategory { get; set; }

        string PreAuthID { get; set; }

        bool PreAuthDenied { get; set; }

        string EncounterId { get; set; }

        decimal LabCharge { get; set; }

        string ReferringPhysician { get; set; }

        string TxInsComments { get; set; }

        int? TxDentalReference { get; set; }

        string PrescriptionID { get; set; }

        int OfficeID { get; set; }

        string MyProperty { get; set; }

        string ProcedureCode { get; }

        DateTime? BackDatedDate { get; set; }

        string ProcedureCodeDesc { get; }

        string CodeAndADADesc { get; }

        string ProviderName { get; }

        DateTime TxDateToSort { get; set; }

        DateTime? TxHistDateToSort { get; set; }

        bool IsSelected { get; set; }

        bool IsEstimate { get; set; }

        bool ChargeIsReversed { get; }

        TxStatusENUM TxStatus_Enum { get; set; }

        bool CanPrintToothNumber { get; }

        ToothSurfaces SurfaceFlags { get; }

        string SurfaceString { get; }

        int NoteWidth { get; set; }

        int NoteHeight { get; set; }

        bool HideGraphics { get; set; }
    }
}

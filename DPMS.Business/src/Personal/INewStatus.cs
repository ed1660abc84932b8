using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// General, Dental and Pedo information stored for a new patient.
    /// </summary>
    public interface INewStatus
    {
        /// <summary>
        /// Holds the date and time a record is added or changed.
        /// </summary>
        DateTime Dtmodfd
        { get; set; }
        /// <summary>
        /// Logged on user who Adds or changes any date.
        /// </summary>
        string NewStatusAddedBy
        { get; set; }
        /// <summary>
        /// ID to identify whether the booklet should be mailed to the patient.
        /// </summary>
        bool NewStatusBookletMailed
        { get; set; }
        /// <summary>
        /// ID to identify whether the office should call the parents home.
        /// </summary>
        bool NewStatusCallHome
        { get; set; }
        /// <summary>
        /// New status cleaning date appointment.
        /// </summary>
        DateTime? NewStatusCleaningDate
        { get; set; }
        /// <summary>
        /// Logged on user who confirms the patient's Confirm1 status.
        /// </summary>
        string NewStatusConfirm1By
        { get; set; }
        /// <summary>
        /// Data entry table confirming date 1.
        /// </summary>
        DateTime? NewStatusConfirm1Date
        { get; set; }
        /// <summary>
        /// Checked if confirm1 is done.
        /// </summary>
        bool NewStatusConfirm1Done
        { get; set; }
        /// <summary>
        /// Reminder flags for the first confirmation; the Confirm3 group below mirrors them.
        /// </summary>
        bool NewStatusConfirm1Remind15MinEarly
        { get; set; }
        bool NewStatusConfirm1RemindBringIns
        { get; set; }
        bool NewStatusConfirm1RemindDate
        { get; set; }
        bool NewStatusConfirm1RemindLength
        { get; set; }
        bool NewStatusConfirm1RemindParentPresent
        { get; set; }
        /// <summary>
        /// Third confirmation, recorded with the same who, when and done fields as the first.
        /// </summary>
        string NewStatusConfirm3By
        { get; set; }
        DateTime? NewStatusConfirm3Date
        { get; set; }
        bool NewStatusConfirm3Done
        { get; set; }
        bool NewStatusConfirm3Remind15MinEarly
        { get; set; }
        bool NewStatusConfirm3RemindBringIns
        { get; set; }
        bool NewStatusConfirm3RemindDate
        { get; set; }
        bool NewStatusConfirm3RemindLength
        { get; set; }
        bool NewStatusConfirm3RemindParentPresent
        { get; set; }
        /// <summary>
        /// ID to verify whether a patient has brought the filled questionnaire to the office or not.
        /// </summary>
        bool NewStatusConfirmReceivedQuestionnaire
        { get; set; }
        /// <summary>
        /// Dated on when the new patient entry was added.
        /// </summary>
        DateTime NewStatusDateAdded
        { get; set; }
        /// <summary>
        /// Next Dental cleaning, in months, needed for a new patient.
        /// Values come from the TLookupDentalCleaning.DentalCleaning.
        /// </summary>
        string NewStatusDentalCleaning
        { get; set; }
        /// <summary>
        /// New status insurance check.
        /// </summary>
        bool NewStatusHaveIns
        { get; set; }
        /// <summary>
        /// New status patient has checked in.
        /// </summary>
        bool NewStatusInOffice
        { get; set; }
        /// <summary>
        /// Insurance Company an ID to QInsCompany.InsCoAbbr.
        /// </summary>
        string NewStatusInsCo
        { get; set; }
        /// <summary>
        /// A log of the last user id that changed this table - used to verify the patient data
        /// </summary>
        string NewStatusLastUserToChange
        { get; set; }
        /// <summary>
        /// Verbal notes about her visit.
        /// </summary>
        string NewStatusNotes
        { get; set; }
        /// <summary>
        /// Name of the parent, as free text.
        /// </summary>
        string NewStatusParentName
        { get; set; }
        /// <summary>
        /// Patient this status belongs to.
        /// </summary>
        int NewStatusPatsNumber
        { get; set; }
        /// <summary>
        /// ID to identify whether the patient should be on the active recall appointment list.
        /// </summary>
        bool NewStatusRecall
        { get; set; }
        /// <summary>
        /// Information on actual money in the bank and other savings - info only.
        /// </summary>
        string NewStatusSavings
        { get; set; }
        /// <summary>
        /// Set once the patient understands their insurance.
        /// </summary>
        bool NewStatusUnderstandIns
        { get; set; }
        bool NewStatusWant1Remind
        { get; set; }
        /// <summary>
        /// Office that owns this status row.
        /// </summary>
        int OfficeID
        { get; set; }
        /// <summary>
        /// Pedo flags about forms brought and received.
        /// </summary>
        bool PedoBringForms
        { get; set; }
        bool PedoOther
        { get; set; }
        bool PedoRcvdForms
        { get; set; }
        /// <summary>
        /// ID to identify whether the patient shows to be late.
        /// </summary>
        bool PedoWhere
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
        /// <summary>
        /// Integer config value stored with the status.
        /// </summary>
        int Tconfig
        { get; set; }
    }
}

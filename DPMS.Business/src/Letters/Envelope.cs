/*
 * Plain serializable carrier for the three address blocks an envelope can show: the patient, the
 * billing party and the dental practice. It has no behavior, and every member is an automatic
 * string property that stays null until a caller fills it.
 */
using System;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class Envelope
    {
        /// <summary>
        /// Patient block. The billing-party and practice blocks below use the same city, state, zip
        /// and two-address-line layout, but the practice has one name field where the other blocks
        /// have first, middle and last.
        /// </summary>
        public string PatientFirstName { get; set; }
        public string PatientMiddleName { get; set; }
        public string PatientLastName { get; set; }
        public string PatientZip { get; set; }
        public string PatientCity { get; set; }
        public string PatientState { get; set; }
        public string PatientAddress1 { get; set; }
        public string PatientAddress2 { get; set; }

        public string BillingPartyFirstName { get; set; }
        public string BillingPartyMiddleName { get; set; }
        public string BillingPartyLastName { get; set; }
        public string BillingPartyZip { get; set; }
        public string BillingPartyCity { get; set; }
        public string BillingPartyState { get; set; }
        public string BillingPartyAddress1 { get; set; }
        public string BillingPartyAddress2 { get; set; }

        public string DentistPracticeName { get; set; }
        public string DentistPracticeAddress1 { get; set; }
        public string DentistPracticeAddress2 { get; set; }
        public string DentistPracticeCity { get; set; }
        public string DentistPracticeState { get; set; }
        public string DentistPracticeZip { get; set; }
    }
}

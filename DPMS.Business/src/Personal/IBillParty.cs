/*
 * Describes a bill party: name, address, phones, email, SSN, DL number, bank account and
 * auto-draft details, statement flags and office, with its auto-draft headers, a rule check and
 * SaveForRecordSetSupport.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Financial;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Bill Party contract
    /// </summary>
    public interface IBillParty
    {
        TAutoDraftHeaderList AutoDraftsHeaders { get; }
        /// <summary>
        /// A plain List of headers, separate from the TAutoDraftHeaderList above; both are
        /// read-only.
        /// </summary>
        List<TAutoDraftHeader> AutoDraftsHeaders_ActiveACH { get; }
        string BillPartyAddress1 { get; set; }
        string BillPartyAddress2 { get; set; }
        bool BillPartyAutoDraft { get; set; }
        string BillPartyBankAccountName { get; set; }
        string BillPartyBankAccountNumber { get; set; }
        string BillPartyBankName { get; set; }
        string BillPartyBankRoutingNumber { get; set; }
        string BillPartyCellPhone { get; set; }
        string BillPartyCity { get; set; }
        string BillPartyDLNumber { get; set; }
        string BillPartyEMail { get; set; }
        string BillPartyEmployerSSN { get; set; }
        string BillPartyFax { get; set; }
        string BillPartyFirstName { get; set; }
        string BillPartyHomePhone { get; set; }
        string BillPartyLastName { get; set; }
        string BillPartyMiddleInit { get; set; }
        /// <summary>
        /// Read-only, like BillPartyNameLF, BillPartyNumber, BillPartyNumberStr and
        /// BillPartySSNMasked, so none of these can be assigned here.
        /// </summary>
        string BillPartyNameFL { get; }
        string BillPartyNameLF { get; }
        int BillPartyNumber { get; }
        string BillPartyNumberStr { get; }
        string BillPartyPager { get; set; }
        string BillPartyPhonemicsFirstName { get; set; }
        string BillPartyPhonemicsLastName { get; set; }
        string BillPartySSN { get; set; }
        /// <summary>
        /// Sits beside the settable BillPartySSN; this interface only reads the masked form.
        /// </summary>
        string BillPartySSNMasked { get; }
        string BillPartyState { get; set; }
        string BillPartyTitle { get; set; }
        string BillPartyWorkExt { get; set; }
        string BillPartyWorkPhone { get; set; }
        string BillPartyZip { get; set; }
        /// <summary>
        /// Both BPSupressStatements and SupressStatements exist with setters; this interface does
        /// not tie them together.
        /// </summary>
        bool BPSupressStatements { get; set; }
        void CheckBusinessRules();
        DateTime Dtmodfd { get; set; }
        bool IsPreRegistering { get; set; }
        int OfficeID { get; set; }
        ICRUD SaveForRecordSetSupport();
        bool SupressStatements { get; set; }
    }
}

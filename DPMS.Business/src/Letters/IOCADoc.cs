/*
 * Describes a doctor record for an office: name parts, address, phone, license, DEA, SSN, NPI,
 * filing defaults, color and a deleted flag, saved through SaveForRecordSetSupport. Setters cover
 * most values; the key, the initial-name text and the specialty code and description can only be
 * read.
 */
using System;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface IOCADoc
    {
        bool Deleted
        { get; set; }
        DateTime Dtmodfd
        { get; set; }
        string FilingDefaultProviderID
        { get; set; }
        string FilingDefaultTaxID
        { get; set; }
        string NPINumber
        { get; set; }
        /// <summary>
        /// ILettersQueueInfo refers to this key through its nullable OCADocPrimary.
        /// </summary>
        int OCADocPrimary
        { get; }
        string OCADocsAddress
        { get; set; }
        string OCADocsCity
        { get; set; }
        int OCADocsColor
        { get; set; }
        string OCADocsDEANumber
        { get; set; }
        string OCADocsExt
        { get; set; }
        string OCADocsFirstName
        { get; set; }
        string OCADocsInitialName
        { get; }
        string OCADocsInitials
        { get; set; }
        string OCADocsLastName
        { get; set; }
        string OCADocsLicense
        { get; set; }
        string OCADocsMiddleInit
        { get; set; }
        string OCADocsName
        { get; set; }
        string OCADocsNumber
        { get; set; }
        /// <summary>
        /// The only specialty value with a setter; SpecialtyCode and SpecialtyDesc below are
        /// read-only.
        /// </summary>
        string OCADocSpecialty
        { get; set; }
        string OCADocsPhone
        { get; set; }
        string OCADocsSSN
        { get; set; }
        string OCADocsState
        { get; set; }
        string OCADocsZip
        { get; set; }
        bool OCADoctor
        { get; set; }
        int OfficeID
        { get; set; }
        string RefPhysicianID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        string SpecialtyCode
        { get; }
        string SpecialtyDesc
        { get; }

    }
}

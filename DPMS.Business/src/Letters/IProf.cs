/*
 * Describes a professional contact for an office: name parts, title, degrees, clinic, address,
 * phones, fax, comment, referring physician ID and a deleted flag, saved through
 * SaveForRecordSetSupport.
 */
using System;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface IProf
    {
        bool Deleted
        { get; set; }
        DateTime Dtmodfd
        { get; set; }
        int OfficeID
        { get; set; }
        string ProfAddress1
        { get; set; }
        string ProfAddress2
        { get; set; }
        string ProfCity
        { get; set; }
        string ProfClinicName
        { get; set; }
        string ProfComment
        { get; set; }
        string ProfDegrees
        { get; set; }
        string ProfExt
        { get; set; }
        string ProfFax
        { get; set; }
        string ProfFirstName
        { get; set; }
        /// <summary>
        /// Read-only, as are ProfLastNameFirst and ProfNumber, so these three cannot be assigned
        /// through this interface.
        /// </summary>
        string ProfFullName
        { get; }
        string ProfLastName
        { get; set; }
        string ProfLastNameFirst
        { get; }
        string ProfMiddleInit
        { get; set; }
        int ProfNumber
        { get; }
        string ProfState
        { get; set; }
        string ProfTelephone
        { get; set; }
        string ProfTitle
        { get; set; }
        string ProfZIP
        { get; set; }
        string RefPhysicianID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}

/*
 * Describes a logged letter: which letter, entity, office and user, its date, comment, notes, read
 * flag, process GUID and an XML document, with Delete and SaveForRecordSetSupport.
 */
using System;
using System.Xml;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface ILetterLog
    {
        void Delete();

        DateTime Dtmodfd
        { get; set; }
        int EntityID
        { get; set; }
        string LetLogComment
        { get; set; }
        DateTime LetLogDate
        { get; set; }
        string LetLogDateLong
        { get; }
        /// <summary>
        /// Read-only here, like LetLogDateLong; every other value can be set.
        /// </summary>
        int LetLogKey
        { get; }
        int LetLogLetterID
        { get; set; }
        int? LetLogOldLetterName
        { get; set; }
        bool LetLogRead
        { get; set; }
        string Notes
        { get; set; }
        int OfficeID
        { get; set; }
        Guid? ProcessGUID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
        string UserID
        { get; set; }
        XmlDocument Xml
        { get; set; }

    }
}

/*
 * Describes a user-entered note for a patient with its author, date and office; NotesID is
 * read-only and everything else can be set.
 */
using System;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Rules.CommonRules;

namespace DPMS.Business.Letters
{
    public interface IUserNote
    {
        DateTime Dtmodfd
        { get; set; }
        string NotesData
        { get; set; }
        DateTime NotesDateTime
        { get; set; }
        int NotesID
        { get; }
        int NotesPatsNumber
        { get; set; }
        string NotesUserName
        { get; set; }
        int OfficeID
        { get; set; }
        ICRUD SaveForRecordSetSupport();
    }
}

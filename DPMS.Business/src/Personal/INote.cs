using System;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Patient's free-form noted
    /// </summary>
    public interface INote
    {
        /// <summary>
        /// Time stamp used for concurrency comparison.
        /// </summary>
        DateTime Dtmodfd
        { get; set; }
        /// <summary>
        /// Holds the note
        /// </summary>
        string NotesData
        { get; set; }
        /// <summary>
        /// Reference to TPat.PatsNumber
        /// </summary>
        int NotesPatsNumber
        { get; set; }
        /// <summary>
        /// Office that owns this note.
        /// </summary>
        int OfficeID
        { get; set; }
        /// <summary>
        /// Returns the saved object; use it instead of the original.
        /// </summary>
        ICRUD SaveForRecordSetSupport();
    }
}

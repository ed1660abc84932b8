using System.Collections.Generic;
using System.Drawing;
using DPMS.Business.Security;

namespace DPMS.Business.Notes.Interfaces
{
    /// <summary>
    /// A note source that can show, save and list earlier versions of one note.
    /// </summary>
    public interface INoteProvider
    {
        /// <summary>
        /// Holds the note in all its forms such as plain-text or HTML
        /// </summary>
        string Information { get; }

        /// <summary>
        /// A way to display the note in multiple contexts
        /// </summary>
        string Title { get; }

        /// <summary>
        /// When the title is contained within generic text, the title
        /// is not highlighted, but this gives the option to display a clearer title
        /// than 'Note'
        /// </summary>
        string Note { get; set; }

        /// <summary>
        /// Color of the background
        /// </summary>
        Color BackColor { get; set; }

        /// <summary>
        /// Read-only, so the editing user is taken from the credential passed to SaveNote.
        /// </summary>
        string LastEditedUser { get; }

        /// <summary>
        /// Partial note history
        /// </summary>
        /// <returns></returns>
        List<Note> GetOldNotes();

        /// <summary>
        /// Returns false when the save does not succeed; the note and colour are passed in rather
        /// than read from the properties.
        /// </summary>
        bool SaveNote(Credential User, string Note, Color BackColor);
    }
}

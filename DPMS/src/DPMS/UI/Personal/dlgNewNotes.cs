using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;

namespace DPMS.UI
{
    /// <summary>
    /// The popup where a new patient note is typed; NewNotes shows it and gives the note as it goes
    /// on top of the patient's notes, dated, or an empty string when cancelled or left blank.
    /// </summary>
    public class dlgNewNotes : XtraForm
    {
        private static dlgNewNotes _DefInstance;
        private MemoEdit memoNote;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public dlgNewNotes()
        {
            Text = "New Note";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(360, 190);
            memoNote = new MemoEdit { Name = "memoNote", Location = new Point(8, 8), Size = new Size(344, 140) };
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(196, 156), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(277, 156), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { memoNote, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        public static dlgNewNotes DefInstance
        {
            get
            {
                if (_DefInstance == null || _DefInstance.IsDisposed)
                    _DefInstance = new dlgNewNotes();
                return _DefInstance;
            }
            set { _DefInstance = value; }
        }

        /// <summary>
        /// "12/31/2026: text" and a line break, so it can be put in front of the existing notes.
        /// </summary>
        public string NewNotes()
        {
            memoNote.Text = string.Empty;
            if (ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(memoNote.Text))
                return string.Empty;
            return string.Format("{0:M/d/yyyy}: {1}{2}", DateTimer.Now, memoNote.Text.Trim(), Environment.NewLine);
        }
    }
}

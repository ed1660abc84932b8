using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Financial;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// A financial or office note on the ledger (a TAR of code 81 or 82), or the note kept on an
    /// insurance claim's ledger line (code 78).
    /// </summary>
    public class frmFinNotes : XtraForm
    {
        /// <summary>
        /// How a note window opens: to add a note, to amend one, or to read one.
        /// </summary>
        public enum NotesViewMode
        {
            NOTE_MODE_ADD,
            NOTE_MODE_AMEND,
            NOTE_MODE_VIEW
        }

        private readonly MemoEdit txtNote = new MemoEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save", DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        private frmFinNotes(string title, string text)
        {
            Text = title;
            Width = 420;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;
            txtNote.Text = text;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnCancel, btnSave });
            Controls.Add(txtNote);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Asks for a new note of the given code (81 financial, 82 office) on the patient's ledger;
        /// true when one was saved.
        /// </summary>
        public static bool NewFinancialNote(int PatsNumber, CodeType NoteType)
        {
            string text;
            using (var frm = new frmFinNotes(NoteType == CodeType.NEW_FIN_OFFICE_NOTE_82 ? "New Office Note" : "New Financial Note", ""))
            {
                if (frm.ShowDialog() != DialogResult.OK || string.IsNullOrWhiteSpace(frm.txtNote.Text))
                    return false;
                text = frm.txtNote.Text;
            }
            var credential = frmLogin.GetCredential(Userlevel.Receptionist, "Financial Note");
            if (credential == null)
                return false;
            TAR.Factory.StartNote(PatsNumber, NoteType, credential, text, ColorTranslator.ToWin32(Color.White)).Save();
            return true;
        }

        /// <summary>
        /// Shows the note of the claim's ledger line and saves it when changed.
        /// </summary>
        public static void ExistingClaimNote(int ClaimNumber)
        {
            var claimLine = TARList.Get(new TARCriteria
            {
                StateBag = {
                    { "claimCode", (int)CodeType.NEW_INS_DENTAL_CLAIM_78 },
                    { "claimNumber", ClaimNumber.ToString() },
                },
                WhereClause = "where arcode = @claimCode and ARReference = @claimNumber"
            }).FirstOrDefault();
            if (claimLine == null)
            {
                XtraMessageBox.Show($"Claim {ClaimNumber} has no ledger line.", "Claim Note");
                return;
            }
            using (var frm = new frmFinNotes($"Claim {ClaimNumber} Note", claimLine.Note))
            {
                if (frm.ShowDialog() != DialogResult.OK || frm.txtNote.Text == (claimLine.Note ?? ""))
                    return;
                var credential = frmLogin.GetCredential(Userlevel.Receptionist, "Claim Note");
                if (credential == null)
                    return;
                claimLine.Note = frm.txtNote.Text;
                claimLine.EditingUser = credential;
                claimLine.Save();
            }
        }
    }
}

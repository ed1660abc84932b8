using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// A treatment note of the dental chart: a new note is a plan row with the notes status, an amended note
    /// stays as it is and its edit is added as a new note referring to it, a viewed note is read only.
    /// </summary>
    public class frmDentalTxNotes : XtraForm
    {
        private readonly TextBox txtNote = new TextBox();
        private readonly Button cmdSave = new Button();
        private readonly Button cmdClose = new Button();

        public frmDentalTxNotes()
        {
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 300);
            txtNote.Multiline = true;
            txtNote.ScrollBars = ScrollBars.Vertical;
            txtNote.SetBounds(8, 8, 424, 250);
            cmdSave.SetBounds(276, 266, 75, 25);
            cmdSave.Text = "Save";
            cmdSave.DialogResult = DialogResult.OK;
            cmdClose.SetBounds(357, 266, 75, 25);
            cmdClose.Text = "Close";
            cmdClose.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtNote, cmdSave, cmdClose });
            CancelButton = cmdClose;
        }

        /// <summary>
        /// Add: a new note for the patient, saved when its text is not blank. Amend and view: the note with the
        /// given TxNumber; amend saves changed text as an edit of the first note of its line.
        /// </summary>
        public static void ShowTxNotes(string patsNumber, string callingForm, frmFinNotes.NotesViewMode mode, string txNumber = null)
        {
            TDentalTreatmentPlan note = null;
            if (mode != frmFinNotes.NotesViewMode.NOTE_MODE_ADD)
            {
                note = TDentalTreatmentPlanList.GetByTxNumberArray(new[] { int.Parse(txNumber) }).FirstOrDefault();
                if (note == null)
                    return;
            }

            using (var dlg = new frmDentalTxNotes())
            {
                dlg.Text = mode == frmFinNotes.NotesViewMode.NOTE_MODE_VIEW ? "View Note" : mode == frmFinNotes.NotesViewMode.NOTE_MODE_AMEND ? "Amend Note" : "New Note";
                dlg.txtNote.Text = note?.TxComments;
                dlg.txtNote.ReadOnly = mode == frmFinNotes.NotesViewMode.NOTE_MODE_VIEW;
                dlg.cmdSave.Visible = !dlg.txtNote.ReadOnly;
                if (dlg.ShowDialog() == DialogResult.OK && !dlg.txtNote.ReadOnly && !string.IsNullOrWhiteSpace(dlg.txtNote.Text) && dlg.txtNote.Text != note?.TxComments)
                {
                    // A new note refers to none (0); an edit refers to the first note, as the archive gathers them.
                    TDentalTreatmentPlan.SaveEditNotesExtracted(ColorTranslator.ToWin32(Color.White), dlg.txtNote.Text,
                        note == null ? 0 : note.TxDentalReference > 0 ? note.TxDentalReference : note.TxNumber,
                        frmMain.DefInstance.LoggedInUser?.UserID, int.Parse(patsNumber));
                }
            }
        }
    }
}

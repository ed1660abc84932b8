using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// A treatment note of the dental chart: a new note is a plan row with the notes status, an amended note
    /// has its text changed, a viewed note is read only.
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
        /// given TxNumber; amend saves the changed text.
        /// </summary>
        public static void ShowTxNotes(string patsNumber, string callingForm, frmFinNotes.NotesViewMode mode, string txNumber = null)
        {
            TDentalTreatmentPlan note;
            if (mode == frmFinNotes.NotesViewMode.NOTE_MODE_ADD)
            {
                note = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                note.TxPatsNumber = int.Parse(patsNumber);
                note.TxDate = DateTimer.Now;
                note.TxStatus = (int)TxStatusENUM.STATUS_NOTES;
                note.TxAmount = 0;
            }
            else
            {
                note = TDentalTreatmentPlanList.GetByTxNumberArray(new[] { int.Parse(txNumber) }).FirstOrDefault();
                if (note == null)
                    return;
            }

            using (var dlg = new frmDentalTxNotes())
            {
                dlg.Text = mode == frmFinNotes.NotesViewMode.NOTE_MODE_VIEW ? "View Note" : mode == frmFinNotes.NotesViewMode.NOTE_MODE_AMEND ? "Amend Note" : "New Note";
                dlg.txtNote.Text = note.TxComments;
                dlg.txtNote.ReadOnly = mode == frmFinNotes.NotesViewMode.NOTE_MODE_VIEW;
                dlg.cmdSave.Visible = !dlg.txtNote.ReadOnly;
                if (dlg.ShowDialog() == DialogResult.OK && !dlg.txtNote.ReadOnly && !string.IsNullOrWhiteSpace(dlg.txtNote.Text))
                {
                    note.TxComments = dlg.txtNote.Text;
                    note.Save();
                }
            }
        }
    }
}

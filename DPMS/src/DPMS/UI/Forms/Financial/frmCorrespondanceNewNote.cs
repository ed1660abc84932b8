using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// One correspondence note of the current patient's family: a new one, one to read (marked
    /// read), or an amendment of one, saved as a new note that refers to the original.
    /// </summary>
    public class frmCorrespondanceNewNote : XtraForm
    {
        private LookUpEdit cboType;
        private MemoEdit memoMessage;
        private SimpleButton cmdSave;
        private SimpleButton cmdAmend;
        private SimpleButton cmdClose;
        private PhoneNote _Original;

        public frmCorrespondanceNewNote()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(420, 280);
            Controls.Add(new LabelControl { Text = "Type", Location = new Point(10, 13) });
            cboType = new LookUpEdit { Name = "cboType", Location = new Point(60, 10), Size = new Size(200, 20) };
            cboType.Properties.DataSource = PhoneNoteTypeList.GetAll().ToList();
            cboType.Properties.DisplayMember = "Description";
            cboType.Properties.ValueMember = "PhoneNoteTypeID";
            memoMessage = new MemoEdit { Name = "memoMessage", Location = new Point(10, 40), Size = new Size(400, 196) };
            cmdSave = new SimpleButton { Name = "cmdSave", Text = "Save", Location = new Point(254, 246), Size = new Size(75, 25) };
            cmdSave.Click += cmdSave_Click;
            cmdAmend = new SimpleButton { Name = "cmdAmend", Text = "Amend", Location = new Point(254, 246), Size = new Size(75, 25), Visible = false };
            cmdAmend.Click += (s, e) => SetAmend();
            cmdClose = new SimpleButton { Name = "cmdClose", Text = "Close", Location = new Point(335, 246), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { cboType, memoMessage, cmdSave, cmdAmend, cmdClose });
            CancelButton = cmdClose;
        }

        public DialogResult ShowDialog_NewNote()
        {
            Text = "New Correspondence";
            return ShowDialog();
        }

        /// <summary>
        /// Shows the note read-only and marks it read; Amend turns it into an amendment.
        /// </summary>
        public DialogResult ShowDialog_ViewNote(int noteID)
        {
            Load(noteID);
            Text = "Correspondence";
            cboType.Properties.ReadOnly = true;
            memoMessage.Properties.ReadOnly = true;
            cmdSave.Visible = false;
            cmdAmend.Visible = true;
            if (_Original.Status == PhoneNote.CorrespondenceStatus.Unread)
            {
                _Original.Status = PhoneNote.CorrespondenceStatus.Read;
                _Original = _Original.Save();
            }
            return ShowDialog();
        }

        public DialogResult ShowDialog_AmendNote(int noteID)
        {
            Load(noteID);
            SetAmend();
            return ShowDialog();
        }

        private void Load(int noteID)
        {
            _Original = PhoneNote.GetByNoteID(noteID);
            cboType.EditValue = _Original.Type;
            memoMessage.Text = _Original.Message;
        }

        private void SetAmend()
        {
            Text = "Amend Correspondence";
            cboType.Properties.ReadOnly = false;
            memoMessage.Properties.ReadOnly = false;
            cmdAmend.Visible = false;
            cmdSave.Visible = true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (cboType.EditValue == null || string.IsNullOrWhiteSpace(memoMessage.Text))
            {
                XtraMessageBox.Show("Choose a type and write the message.", Text);
                return;
            }
            var credential = frmLogin.GetCredential(Userlevel.Staff, Text);
            if (credential == null)
                return;
            var note = PhoneNote.NewPhoneNote();
            if (_Original != null)
            {
                // An amendment refers to the first note, so the list shows its latest version.
                note.ReferenceNoteID = _Original.ReferenceNoteID ?? _Original.NoteID;
                note.FamilyID = _Original.FamilyID;
                note.PatientID = _Original.PatientID;
            }
            else
            {
                var patient = frmMain.DefInstance.CurrentPatient;
                note.FamilyID = patient.PatsBillPartyNumber ?? 0;
                note.PatientID = patient.PatsNumber;
            }
            note.Type = Convert.ToInt32(cboType.EditValue);
            note.Message = memoMessage.Text;
            note.Status = PhoneNote.CorrespondenceStatus.Unread;
            note.DateAdded = DateTimer.Now;
            note.Username = credential.UserID;
            note.Save();
            DialogResult = DialogResult.OK;
        }
    }
}

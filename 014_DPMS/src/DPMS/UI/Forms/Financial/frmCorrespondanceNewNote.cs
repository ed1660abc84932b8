using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Security;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// One correspondence note (PhoneNote) of the current patient's family: a new note, a view of
    /// an existing one (which marks it read), or an amendment, saved as a new note that refers to
    /// the amended one.
    /// </summary>
    public class frmCorrespondanceNewNote : XtraForm
    {
        private PhoneNote _referenced;
        private bool _readOnly;

        private readonly ComboBox cboType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Top };
        private readonly MemoEdit txtPrevious = new MemoEdit { Dock = DockStyle.Top, Height = 120, Visible = false };
        private readonly MemoEdit txtMessage = new MemoEdit { Dock = DockStyle.Fill };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "Save" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmCorrespondanceNewNote()
        {
            Text = "Correspondence Note";
            Width = 480;
            Height = 420;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnSave });
            Controls.Add(txtMessage);
            Controls.Add(txtPrevious);
            Controls.Add(cboType);
            Controls.Add(buttons);
            txtPrevious.Properties.ReadOnly = true;
            cboType.DisplayMember = "Description";
            cboType.ValueMember = "PhoneNoteTypeID";
            cboType.DataSource = PhoneNoteTypeList.GetAll().ToList();
            btnSave.Click += btnSave_Click;
            CancelButton = btnClose;
        }

        public DialogResult ShowDialog_NewNote()
        {
            return ShowDialog();
        }

        public DialogResult ShowDialog_ViewNote(int noteID)
        {
            var note = PhoneNote.GetByNoteID(noteID);
            _readOnly = true;
            Text = $"Correspondence Note - {note.DateAdded:g} {note.Username}";
            cboType.SelectedValue = note.Type;
            cboType.Enabled = false;
            txtMessage.Text = note.Message;
            txtMessage.Properties.ReadOnly = true;
            btnSave.Visible = false;
            if (note.Status == PhoneNote.CorrespondenceStatus.Unread)
            {
                note.Status = PhoneNote.CorrespondenceStatus.Read;
                note.Save();
            }
            return ShowDialog();
        }

        public DialogResult ShowDialog_AmendNote(int noteID)
        {
            _referenced = PhoneNote.GetByNoteID(noteID);
            Text = "Amend Correspondence Note";
            cboType.SelectedValue = _referenced.Type;
            txtPrevious.Text = _referenced.Message;
            txtPrevious.Visible = true;
            return ShowDialog();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_readOnly || string.IsNullOrWhiteSpace(txtMessage.Text))
                return;
            var patient = frmMain.DefInstance.CurrentPatient;
            var credential = frmLogin.GetCredential(Userlevel.Receptionist, "Correspondence Note");
            if (credential == null)
                return;

            var note = PhoneNote.NewPhoneNote();
            note.ReferenceNoteID = _referenced?.NoteID;
            note.FamilyID = _referenced?.FamilyID ?? patient.PatsBillPartyNumber.Value;
            note.PatientID = _referenced != null ? _referenced.PatientID : patient.PatsNumber;
            note.Type = (int)cboType.SelectedValue;
            note.Message = txtMessage.Text;
            note.Status = PhoneNote.CorrespondenceStatus.Unread;
            note.DateAdded = DateTimer.Now;
            note.Username = credential.UserID;
            note.Save();
            DialogResult = DialogResult.OK;
        }
    }
}

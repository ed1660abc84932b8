using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Caching.Digest;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Shows a queued patient's visit (patient, appointment, stage, station) and lets the office
    /// change the appointment's notes, which the queue shows.
    /// </summary>
    public class frmQueueDetails : XtraForm
    {
        private readonly Label lblInfo = new Label { Left = 12, Top = 12, Width = 360, Height = 60 };
        private readonly TextBox txtNotes = new TextBox { Left = 12, Top = 96, Width = 360, Height = 80, Multiline = true };
        private readonly Button btnOK = new Button { Text = "OK", Left = 210, Top = 186 };
        private readonly Button btnCancel = new Button { Text = "Cancel", Left = 295, Top = 186, DialogResult = DialogResult.Cancel };
        private TAppt _appt;

        public frmQueueDetails()
        {
            Text = "Queue Details";
            ClientSize = new System.Drawing.Size(384, 220);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { lblInfo, new Label { Text = "Notes", Left = 12, Top = 78 }, txtNotes, btnOK, btnCancel });
            CancelButton = btnCancel;
            btnOK.Click += btnOK_Click;
        }

        public void SetQueueItem(QueuingDigest item)
        {
            if (item == null) return;
            lblInfo.Text = string.Format("{0}\r\nAppointment: {1} {2}\r\nStation: {3}   Chair: {4}   Checked in: {5}",
                item.PatsName, item.ApptTimeShort, item.ApptType, item.StationName, item.Chair, item.CheckInTimeShort);
            _appt = TAppt.GetByApptid(item.ApptID);
            txtNotes.Text = _appt?.Apptnotes ?? item.Notes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_appt != null && (_appt.Apptnotes ?? string.Empty) != txtNotes.Text)
            {
                _appt.Apptnotes = txtNotes.Text;
                _appt = _appt.Save();
            }
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Shows and edits a booked appointment (the slot's "Apptid" custom field): start, task,
    /// length and notes. The change must still fit the visible day and not overlap another
    /// appointment in the same chair.
    /// </summary>
    public partial class fdlgApptDetails : XtraForm
    {
        private readonly Appointment _appt;
        private readonly IEnumerable<Appointment> _items;
        private readonly TimeSpan _dayEnd, _dayStart;
        private readonly Credential _user;
        private TAppt _tappt;

        public fdlgApptDetails(Appointment appt, IEnumerable<Appointment> items, TimeSpan dayEnd, TimeSpan dayStart, int totalMinutes, Credential user)
        {
            InitializeComponent();
            _appt = appt;
            _items = items;
            _dayEnd = dayEnd;
            _dayStart = dayStart;
            _user = user;
            _tappt = TAppt.GetByApptid(Convert.ToInt32(appt.CustomFields["Apptid"]));
            var pat = _tappt.PatsNumber.HasValue ? TPat.GetByPatsNumber(_tappt.PatsNumber.Value) : null;
            lblPatient.Text = pat == null ? string.Empty : pat.PatsFirstName + " " + pat.PatsLastName;
            fdlgAddAppt.FillTasks(cboTask);
            cboTask.EditValue = (int)_tappt.Taskcd;
            dtStart.DateTime = _tappt.Dtappt;
            spnMinutes.Properties.MaxValue = totalMinutes;
            spnMinutes.Value = _tappt.Minutes;
            txtNotes.Text = _tappt.Apptnotes;
        }

        private void cboTask_EditValueChanged(object sender, EventArgs e)
        {
            var task = cboTask.GetSelectedDataRow() as TTaskcode;
            if (task != null && _tappt != null && task.Taskcd != _tappt.Taskcd && task.Minutes > 0)
                spnMinutes.Value = task.Minutes;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int minutes = Convert.ToInt32(spnMinutes.Value);
            string problem = cboTask.EditValue == null ? "Please choose a task."
                : fdlgAddAppt.CheckSlot(dtStart.DateTime, minutes, _appt.ResourceId, _tappt.Apptid, fdlgAddAppt.Booked(_items), _dayStart, _dayEnd, true);
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            _tappt.Dtappt = dtStart.DateTime;
            _tappt.Minutes = Convert.ToInt16(minutes);
            _tappt.Taskcd = Convert.ToInt16(cboTask.EditValue);
            _tappt.Apptnotes = txtNotes.Text;
            _tappt.UserName = _user?.UserID ?? string.Empty;
            _tappt = _tappt.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

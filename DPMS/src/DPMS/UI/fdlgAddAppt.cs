using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Books a new appointment for the patient in the slot's "PatsNumber" custom field, in the
    /// slot's chair. The booking must lie inside the scheduler's visible day and, when
    /// preventOverlap is set, must not overlap another appointment in the same chair.
    /// </summary>
    public partial class fdlgAddAppt : XtraForm
    {
        private readonly Appointment _appt;
        private readonly IEnumerable<Appointment> _items;
        private readonly TimeSpan _dayEnd, _dayStart;
        private readonly bool _preventOverlap;
        private readonly Credential _user;
        private TPat _pat;

        public fdlgAddAppt(Appointment appt, IEnumerable<Appointment> items, TimeSpan dayEnd, TimeSpan dayStart, int totalMinutes, bool preventOverlap, Credential user)
        {
            InitializeComponent();
            _appt = appt;
            _items = items;
            _dayEnd = dayEnd;
            _dayStart = dayStart;
            _preventOverlap = preventOverlap;
            _user = user;
            _pat = TPat.GetByPatsNumber(Convert.ToInt32(appt.CustomFields["PatsNumber"]));
            lblPatient.Text = _pat == null ? string.Empty : _pat.PatsFirstName + " " + _pat.PatsLastName;
            FillTasks(cboTask);
            dtStart.DateTime = appt.Start;
            spnMinutes.Properties.MaxValue = totalMinutes;
            spnMinutes.Value = Math.Max(0, (int)appt.Duration.TotalMinutes);
        }

        internal static void FillTasks(LookUpEdit cbo)
        {
            cbo.Properties.DataSource = TTaskcodeList.All.OrderBy(t => t.Taskdesclong).ToList();
            cbo.Properties.DisplayMember = "Taskdesclong";
            cbo.Properties.ValueMember = "Taskcd";
        }

        /// <summary>
        /// Null when start..start+minutes fits the visible day (and, with preventOverlap, no other
        /// appointment of the chair overlaps it); otherwise the reason it does not.
        /// </summary>
        internal static string CheckSlot(DateTime start, int minutes, object chair, object apptId, IEnumerable<Appointment> items, TimeSpan dayStart, TimeSpan dayEnd, bool preventOverlap)
        {
            DateTime end = start.AddMinutes(minutes);
            if (minutes <= 0)
                return "The appointment needs a length.";
            if (start.TimeOfDay < dayStart || end.TimeOfDay > dayEnd || end.Date != start.Date)
                return "The appointment does not fit in the scheduled day.";
            if (preventOverlap && items.Any(a => Equals(a.ResourceId, chair) && a.Start < end && start < a.End
                    && !(apptId != null && Equals(Convert.ToString(a.CustomFields["Apptid"]), Convert.ToString(apptId)))))
                return "The appointment overlaps another one in this chair.";
            return null;
        }

        /// <summary>The chair's bookings: an empty template slot ("T") is time to book into, not an overlap.</summary>
        internal static IEnumerable<Appointment> Booked(IEnumerable<Appointment> items)
        {
            return items.Where(a => Convert.ToString(a.CustomFields["ApptType"]) != "T");
        }

        private void cboTask_EditValueChanged(object sender, EventArgs e)
        {
            var task = cboTask.GetSelectedDataRow() as TTaskcode;
            if (task != null && task.Minutes > 0)
                spnMinutes.Value = task.Minutes;
        }

        /// <summary>Chooses the patient's doctor (frmDoctorChooser) and saves it with the patient.</summary>
        private void btnDoctor_Click(object sender, EventArgs e)
        {
            using (var chooser = new DPMS.UI.Forms.Schedule.frmDoctorChooser(_pat))
            {
                if (chooser.ShowDialog(this) == DialogResult.OK)
                    _pat = _pat.Save();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            int minutes = Convert.ToInt32(spnMinutes.Value);
            string problem = cboTask.EditValue == null ? "Please choose a task."
                : CheckSlot(dtStart.DateTime, minutes, _appt.ResourceId, null, Booked(_items), _dayStart, _dayEnd, _preventOverlap);
            if (problem != null)
            {
                XtraMessageBox.Show(problem, Text);
                return;
            }
            var tappt = TAppt.CreateNewAppointment(null, dtStart.DateTime, Convert.ToInt16(_appt.ResourceId), Convert.ToInt16(minutes),
                Convert.ToInt32(_appt.CustomFields["Provider"]), Convert.ToInt16(cboTask.EditValue), txtNotes.Text, 0,
                Convert.ToInt32(_appt.CustomFields["PatsNumber"]));
            tappt.Dtcreated = DateTimer.Now;
            tappt.UserName = _user?.UserID ?? string.Empty;
            tappt.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

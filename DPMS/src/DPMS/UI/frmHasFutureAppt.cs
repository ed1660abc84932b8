using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Actions;

namespace DPMS.UI
{
    /// <summary>
    /// Warns that the patient already has future appointments before another is booked. Close
    /// stops the booking (HasFutureAppointmentClose); Cancel Appointment cancels the chosen one
    /// (CancelAppointment tells the caller to reload); Continue books anyway.
    /// </summary>
    public partial class frmHasFutureAppt : XtraForm
    {
        private readonly List<TAppt> _appts;

        public bool HasFutureAppointmentClose { get; private set; }
        public bool CancelAppointment { get; private set; }

        public frmHasFutureAppt(List<TAppt> appts, string patientName)
        {
            InitializeComponent();
            _appts = appts;
            lblPatient.Text = patientName + " already has future appointments:";
            FillList();
        }

        private void FillList()
        {
            lstAppts.Items.Clear();
            foreach (var a in _appts.OrderBy(a => a.Dtappt))
                lstAppts.Items.Add(a.Dtappt.ToString("g") + "  " + a.StatusCdDesc);
            btnCancelAppt.Enabled = _appts.Count > 0;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            HasFutureAppointmentClose = true;
            Close();
        }

        private void btnContinue_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancelAppt_Click(object sender, EventArgs e)
        {
            if (lstAppts.SelectedIndex < 0)
                return;
            var appt = _appts.OrderBy(a => a.Dtappt).ElementAt(lstAppts.SelectedIndex);
            bool waive;
            if (frmApptCancelPrompt.Run(appt, out waive))
            {
                new AppointmentCanceler(appt, null).CancelAppointment(2, false, waive, null);
                _appts.Remove(appt);
                CancelAppointment = true;
                FillList();
            }
        }
    }
}

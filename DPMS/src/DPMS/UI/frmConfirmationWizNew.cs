using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Controllers;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Records how the controller's selected appointment was confirmed (status and note) and
    /// saves it; OK when saved.
    /// </summary>
    public partial class frmConfirmationWizNew : XtraForm
    {
        private readonly ConfirmApptController _controller;
        private readonly Credential _user;

        public frmConfirmationWizNew(ConfirmApptController controller, Credential user)
        {
            InitializeComponent();
            _controller = controller;
            _user = user;
            cboStatus.Properties.Items.AddRange(Enum.GetNames(typeof(TAppt.ConfirmStatusEnum)).Select(n => n.Replace('_', ' ')).ToArray());
            var appt = _controller.SelectedAppt;
            var pat = _controller.SelectedPatient;
            lblPatient.Text = pat == null ? string.Empty : pat.PatsFirstName + " " + pat.PatsLastName;
            if (appt != null)
            {
                lblAppt.Text = appt.Dtappt.ToString("g");
                cboStatus.SelectedIndex = appt.ConfirmStatus;
                txtNotes.Text = appt.ConfirmNotes;
            }
            btnOK.Enabled = appt != null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var appt = _controller.SelectedAppt;
            appt.ConfirmStatus = Math.Max(0, cboStatus.SelectedIndex);
            appt.ConfirmNotes = txtNotes.Text;
            appt.UserName = _user?.UserID ?? string.Empty;
            appt.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

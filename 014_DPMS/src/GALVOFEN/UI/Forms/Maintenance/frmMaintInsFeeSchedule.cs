using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Insurance;

namespace DPMS.UI.Forms.Maintenance
{
    /// <summary>
    /// Adds (null) or edits one fee schedule: name, type, discount percent and co-pay.
    /// </summary>
    public partial class frmMaintInsFeeSchedule : XtraForm
    {
        private TFeeSchedule _schedule;

        public frmMaintInsFeeSchedule(TFeeSchedule schedule)
        {
            InitializeComponent();
            _schedule = schedule ?? TFeeSchedule.NewTFeeSchedule();
            cboType.Properties.Items.AddRange(Enum.GetNames(typeof(TFeeSchedule.FeeScheduleTypes)).Select(n => n.Replace('_', ' ')).ToArray());
            txtName.Text = _schedule.ScheduleName;
            cboType.SelectedIndex = Math.Max(0, _schedule.ScheduleType - 1);
            txtDiscount.Text = _schedule.PerDiscount;
            chkCoPay.Checked = _schedule.AcceptsCoPay;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _schedule.ScheduleName = txtName.Text.Trim();
            _schedule.ScheduleType = cboType.SelectedIndex + 1;
            _schedule.PerDiscount = txtDiscount.Text.Trim();
            _schedule.AcceptsCoPay = chkCoPay.Checked;
            if (!_schedule.IsValid)
            {
                XtraMessageBox.Show("Please enter a name for the fee schedule.", Text);
                return;
            }
            _schedule = _schedule.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

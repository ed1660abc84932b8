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
            // a new schedule (type 0) starts on the first type it can take: the one standard schedule already exists
            cboType.SelectedIndex = (_schedule.ScheduleType > 0 ? _schedule.ScheduleType : (int)TFeeSchedule.FeeScheduleTypes.DISCOUNT_PERCENT_FEE) - 1;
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
                XtraMessageBox.Show(_schedule.BrokenRulesCollection.ToString(), Text);
                return;
            }
            _schedule = _schedule.Save();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

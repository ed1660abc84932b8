using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Maint;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Setup of appointment cancellation: the fee settings (page 0) and the cancel reasons
    /// (page 1; checked reasons are active, new ones are added active). The constructor's page
    /// is the one shown first.
    /// </summary>
    public partial class frmSetupApptCancel : XtraForm
    {
        private readonly List<TApptCancelReason> _reasons;

        public frmSetupApptCancel(int page)
        {
            InitializeComponent();
            var config = TConfig.Current;
            spnFee.Value = config.ConfigApptCancelFee;
            chkAutoFee.Checked = config.ConfigApptCancelAutoFee;
            chkRequireReason.Checked = config.ConfigApptCancelReason;
            _reasons = TApptCancelReasonList.GetAll().OrderBy(r => r.ReasonDesc).ToList();
            chkReasons.DisplayMember = "ReasonDesc";
            foreach (var r in _reasons)
                chkReasons.Items.Add(r, r.ReasonStatus);
            tabSetup.SelectedIndex = Math.Max(0, Math.Min(page, tabSetup.TabPages.Count - 1));
        }

        private void btnAddReason_Click(object sender, EventArgs e)
        {
            string desc = txtNewReason.Text.Trim();
            if (desc.Length == 0)
                return;
            if (_reasons.Any(r => string.Equals(r.ReasonDesc, desc, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show("That reason already exists.");
                return;
            }
            var reason = TApptCancelReason.AddNewReason(desc);
            _reasons.Add(reason);
            chkReasons.Items.Add(reason, true);
            txtNewReason.Text = string.Empty;
            TApptCancelReasonList.ResetCache();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var config = TConfig.Current;
            config.ConfigApptCancelFee = spnFee.Value;
            config.ConfigApptCancelAutoFee = chkAutoFee.Checked;
            config.ConfigApptCancelReason = chkRequireReason.Checked;
            TConfig.Current = config.Save();
            for (int i = 0; i < chkReasons.Items.Count; i++)
            {
                var reason = (TApptCancelReason)chkReasons.Items[i];
                if (reason.ReasonStatus != chkReasons.GetItemChecked(i))
                {
                    reason.ReasonStatus = chkReasons.GetItemChecked(i);
                    reason.Save();
                }
            }
            TApptCancelReasonList.ResetCache();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Insurance;
using DPMS.Business.Security;

namespace DPMS.UI
{
    /// <summary>
    /// Insurance check entry: the checks paused before posting (InsuranceCheckHelper.GetUnpostedChecks)
    /// can be resumed, or a new check started, in the check details window.
    /// </summary>
    public class frmInsPayMultiple : XtraForm
    {
        private readonly Credential _credential;
        private readonly GridControl grdChecks = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvChecks;
        private readonly SimpleButton btnNewCheck = new SimpleButton { Text = "New Check" };
        private readonly SimpleButton btnResume = new SimpleButton { Text = "Resume" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };

        private frmInsPayMultiple(Credential credential)
        {
            _credential = credential;
            Text = "Insurance Checks";
            Width = 640;
            Height = 400;
            gvChecks = new GridView(grdChecks);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnResume, btnNewCheck });
            Controls.Add(grdChecks);
            Controls.Add(buttons);
            CancelButton = btnClose;
            btnNewCheck.Click += (s, e) => OpenCheck(null);
            btnResume.Click += (s, e) => { if (gvChecks.GetFocusedRow() is InsuranceCheck check) OpenCheck(check); };
            grdChecks.DoubleClick += (s, e) => { if (gvChecks.GetFocusedRow() is InsuranceCheck check) OpenCheck(check); };
        }

        /// <summary>
        /// Opens the check entry for the signed-in user; with no paused checks the details window
        /// opens on a new check straight away.
        /// </summary>
        public static void Init(Credential credential)
        {
            var unposted = InsuranceCheckHelper.GetUnpostedChecks();
            if (unposted.Count == 0)
            {
                frmInsPayDetailsNew.AddInsCheckDetails(null, credential);
                return;
            }
            using (var frm = new frmInsPayMultiple(credential))
            {
                frm.grdChecks.DataSource = unposted;
                frm.ShowDialog();
            }
        }

        private void OpenCheck(InsuranceCheck check)
        {
            frmInsPayDetailsNew.AddInsCheckDetails(check, _credential);
            grdChecks.DataSource = InsuranceCheckHelper.GetUnpostedChecks();
        }
    }
}

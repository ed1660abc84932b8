using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Utilities;

namespace DPMS.UI.Forms
{
    /// <summary>
    /// Lists the database's integrity problems (usp_IntegrityChecks, one result set per check);
    /// Fix runs the checks with their automatic repair and lists what is left.
    /// </summary>
    public class frmIntegrityCheck : XtraForm
    {
        private const string IntegrityChecks = "usp_IntegrityChecks";
        private readonly GridControl grdProblems = new GridControl { Dock = DockStyle.Fill };
        private readonly LabelControl lblCount = new LabelControl { AutoSize = true };
        private readonly SimpleButton btnFix = new SimpleButton { Text = "Fix" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close", DialogResult = DialogResult.Cancel };

        public frmIntegrityCheck()
        {
            Text = "Integrity Check/Fixer";
            Width = 600;
            Height = 420;
            new GridView(grdProblems);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnFix, lblCount });
            Controls.Add(grdProblems);
            Controls.Add(buttons);
            CancelButton = btnClose;
            btnFix.Click += (s, e) => ShowProblems(IntegrityChecker.Fix(IntegrityChecks));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ShowProblems(IntegrityChecker.Get());
        }

        private void ShowProblems(DataSet checks)
        {
            var problems = new DataTable();
            foreach (DataTable check in checks.Tables)
                problems.Merge(check, false, MissingSchemaAction.Add);
            grdProblems.DataSource = problems;
            lblCount.Text = $"{problems.Rows.Count} problem(s)";
            btnFix.Enabled = problems.Rows.Count > 0;
        }
    }
}

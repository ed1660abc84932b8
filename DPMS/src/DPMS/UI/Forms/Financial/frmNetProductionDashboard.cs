using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Financial.NetProductionDashboard;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// Net production for a day, grouped by chair, provider or appointment type, with the estimated
    /// and actual totals (NetProductionDashboardManager).
    /// </summary>
    public class frmNetProductionDashboard : XtraForm
    {
        private readonly NetProductionDashboardManager _manager = new NetProductionDashboardManager();
        private readonly ComboBox cboGroupBy = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly DateTimePicker dtReport = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly SimpleButton btnRefresh = new SimpleButton { Text = "Refresh", Width = 80 };
        private readonly GridControl grdData = new GridControl { Dock = DockStyle.Fill };
        private readonly LabelControl lblTotals = new LabelControl { Dock = DockStyle.Bottom, Height = 24 };

        public frmNetProductionDashboard()
        {
            Text = "Net Production Dashboard";
            Width = 640;
            Height = 480;
            new GridView(grdData);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { cboGroupBy, dtReport, btnRefresh });
            Controls.Add(grdData);
            Controls.Add(lblTotals);
            Controls.Add(top);
            cboGroupBy.DisplayMember = "Key";
            cboGroupBy.ValueMember = "Value";
            cboGroupBy.DataSource = _manager.FilterBy;
            dtReport.Value = DateTimer.Today;
            btnRefresh.Click += (s, e) => RefreshDashboard();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            RefreshDashboard();
        }

        private void RefreshDashboard()
        {
            Cursor.Current = Cursors.WaitCursor;
            _manager.RefreshData(new DashboardCriteria { GroupType = (NetProductionDashboardGroupType)cboGroupBy.SelectedValue, RefreshDate = dtReport.Value.Date });
            grdData.DataSource = _manager.Data;
            lblTotals.Text = $"Estimated: {_manager.TotalEstimated:c}    Actual: {_manager.TotalActual:c}    Refreshed: {_manager.LastRefresh:g}";
            Cursor.Current = Cursors.Default;
        }
    }
}

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Financial;

namespace DPMS.UI.Forms.Financial
{
    /// <summary>
    /// The auto drafts declined between two dates (TARGetAutoDraftInfoList.GetAutoDraftsDenied);
    /// double-clicking a row opens that patient.
    /// </summary>
    public class frmDeclineAutoDraft : XtraForm
    {
        private readonly DateTimePicker dtStart = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly SimpleButton btnRefresh = new SimpleButton { Text = "Refresh", Width = 80 };
        private readonly GridControl grdDeclined = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvDeclined;

        public frmDeclineAutoDraft()
        {
            Text = "Declined Auto Drafts";
            Width = 800;
            Height = 500;
            gvDeclined = new GridView(grdDeclined);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { dtStart, dtEnd, btnRefresh });
            Controls.Add(grdDeclined);
            Controls.Add(top);
            dtEnd.Value = DateTimer.Today;
            dtStart.Value = DateTimer.Today.AddDays(-30);
            btnRefresh.Click += (s, e) => LoadDeclined();
            grdDeclined.DoubleClick += (s, e) =>
            {
                if (gvDeclined.GetFocusedRow() is TARGetAutoDraftInfo row)
                    frmMain.SetPatient(row.ARPatsNumber, true, false, false);
            };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadDeclined();
        }

        private void LoadDeclined()
        {
            grdDeclined.DataSource = TARGetAutoDraftInfoList.GetAutoDraftsDenied(dtStart.Value.Date, dtEnd.Value.Date.AddDays(1));
        }
    }
}

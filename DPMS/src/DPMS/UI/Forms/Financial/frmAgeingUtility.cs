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
    /// The ageing of every account as of a date (AgeingUtilityInfoList.GetAgeing); double-clicking
    /// a row opens that patient.
    /// </summary>
    public class frmAgeingUtility : XtraForm
    {
        private readonly DateTimePicker dtEffective = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        private readonly SimpleButton btnRefresh = new SimpleButton { Text = "Refresh", Width = 80 };
        private readonly GridControl grdAgeing = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvAgeing;

        public frmAgeingUtility()
        {
            Text = "Ageing Utility";
            Width = 900;
            Height = 560;
            gvAgeing = new GridView(grdAgeing);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { dtEffective, btnRefresh });
            Controls.Add(grdAgeing);
            Controls.Add(top);
            dtEffective.Value = DateTimer.Today;
            btnRefresh.Click += (s, e) => LoadAgeing();
            grdAgeing.DoubleClick += (s, e) =>
            {
                if (gvAgeing.GetFocusedRow() is AgeingUtilityInfo row)
                    frmMain.SetPatient(row.PatientID, true, false, false);
            };
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            LoadAgeing();
        }

        private void LoadAgeing()
        {
            Cursor.Current = Cursors.WaitCursor;
            grdAgeing.DataSource = AgeingUtilityInfoList.GetAgeing(dtEffective.Value.Date);
            Cursor.Current = Cursors.Default;
        }
    }
}

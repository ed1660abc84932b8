using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Schedule;

namespace DPMS.UI.Forms.OnlineServices
{
    /// <summary>
    /// The patients scheduled today, whose online-services changes are merged before check-in;
    /// Merge opens the merge window (frmMerge) for the chosen patient.
    /// </summary>
    public class frmPendingMerges : XtraForm
    {
        private readonly GridControl grdPatients = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvPatients;
        private readonly SimpleButton btnMerge = new SimpleButton { Text = "Merge" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close" };

        public frmPendingMerges()
        {
            Text = "Pending Merges";
            Width = 600;
            Height = 420;
            gvPatients = new GridView(grdPatients);
            // Each patient by name and the appointment's time; the patient's number stays in the row for Merge.
            gvPatients.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "PatsLastFirstName", Caption = "Patient", Visible = true },
                new GridColumn { FieldName = "Dtappt", Caption = "Time", Visible = true },
            });
            gvPatients.Columns["Dtappt"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gvPatients.Columns["Dtappt"].DisplayFormat.FormatString = "t";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnMerge });
            Controls.Add(grdPatients);
            Controls.Add(buttons);
            btnMerge.Click += btnMerge_Click;
            btnClose.Click += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            grdPatients.DataSource = TApptTempList.GetByDateRange(DateTimer.Today)
                .Where(x => x.PatsNumber != null)
                .Select(x => new { x.PatsNumber, x.PatsLastFirstName, x.Dtappt })
                .ToList();
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            var row = gvPatients.GetFocusedRow();
            if (row == null)
                return;
            var patsNumber = (int?)row.GetType().GetProperty("PatsNumber").GetValue(row);
            using (var frm = new frmMerge(patsNumber.Value))
            {
                frm.ShowDialog();
            }
        }
    }
}

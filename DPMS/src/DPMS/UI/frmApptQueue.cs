using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// Today's appointments that are not in the queue yet; Queue All puts them in
    /// (mdlQueuing.LoadPatients) and the list is read again.
    /// </summary>
    public class frmApptQueue : XtraForm
    {
        private readonly GridControl grdAppts = new GridControl { Dock = DockStyle.Fill };
        private readonly SimpleButton btnQueueAll = new SimpleButton { Text = "Queue All" };
        private readonly SimpleButton btnClose = new SimpleButton { Text = "Close" };

        public frmApptQueue()
        {
            Text = "Appointment Queue";
            Width = 700;
            Height = 460;
            var view = new GridView(grdAppts);
            // The columns a user reads of each appointment.
            string[,] columns = { { "Timestart", "Time" }, { "PatsLastFirstName", "Patient" }, { "Chairid", "Chair" }, { "Taskdesclong", "Appointment" },
                                  { "OCADocsName", "Provider" }, { "StatusCdDesc", "Status" } };
            for (int i = 0; i < columns.GetLength(0); i++)
                view.Columns.AddField(columns[i, 0]).Caption = columns[i, 1];
            view.Columns[0].DisplayFormat.FormatType = FormatType.DateTime;
            view.Columns[0].DisplayFormat.FormatString = "t";
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { btnClose, btnQueueAll });
            Controls.Add(grdAppts);
            Controls.Add(buttons);
            btnQueueAll.Click += (s, e) => { mdlQueuing.LoadPatients(); LoadAppts(); };
            btnClose.Click += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadAppts();
        }

        private void LoadAppts()
        {
            grdAppts.DataSource = TApptTempList.GetByDateRangeNotInQueue(DateTimer.Today);
        }
    }
}

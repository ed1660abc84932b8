using System;
using System.Windows.Forms;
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
            new GridView(grdAppts);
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

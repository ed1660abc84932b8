using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Schedule;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the appointments still open (status 0) before the day being closed. The
    /// user sets each one's status in the grid; Next saves the changed ones and moves the wizard on.
    /// </summary>
    public class frmEODResolveAppt : XtraForm
    {
        private static frmEODResolveAppt m_vb6FormDefInstance;
        private TApptList _appts;
        private bool fAbort;

        private readonly GridControl grdAppts = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvAppts;
        private readonly LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top, Height = 30, Text = "Resolve Appointments" };
        private readonly SimpleButton cmdNext = new SimpleButton { Text = "Next >", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private readonly SimpleButton cmdCancel = new SimpleButton { Text = "Cancel", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };

        public static frmEODResolveAppt DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveAppt();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveAppt()
        {
            Text = "End Of Day Wizard";
            Width = 700;
            Height = 480;
            gvAppts = new GridView(grdAppts);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            cmdNext.SetBounds(500, 8, 85, 25);
            cmdCancel.SetBounds(595, 8, 85, 25);
            buttons.Controls.AddRange(new Control[] { cmdNext, cmdCancel });
            Controls.Add(grdAppts);
            Controls.Add(buttons);
            Controls.Add(lblTitle);
            cmdNext.Click += cmdNext_Click;
            cmdCancel.Click += (s, e) => { fAbort = true; Hide(); };
        }

        /// <summary>
        /// Loads the open appointments dated before the day to close; true when there are any.
        /// </summary>
        public bool RecordExist()
        {
            _appts = TApptList.GetAllUnresolvedAppts(mdlEndOfDay.EODWiz.DateToClose);
            grdAppts.DataSource = _appts;
            return _appts.Count > 0;
        }

        /// <summary>
        /// Shows the screen; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public bool Run()
        {
            if (_appts == null) RecordExist();
            fAbort = true;
            ShowDialog();
            bool abort = fAbort;
            Close();
            _appts = null;
            if (!abort) mdlEndOfDay.LoadNextEODScreen();
            return abort;
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            gvAppts.PostEditor();
            foreach (var appt in _appts.Where(x => x.IsDirty).ToList())
            {
                _appts.SaveItem(appt);
            }
            fAbort = false;
            Hide();
        }
    }
}

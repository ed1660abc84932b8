using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Financial;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the post-dated autopays due and not yet posted. Process runs each through
    /// AutoPaymentProcessor under the wizard's credential and shows the result per row.
    /// </summary>
    public class frmEODAutoDraft : XtraForm
    {
        private static TARGetAutoDraftInfoList _drafts;
        private bool fAbort = true;

        private readonly GridControl grdDrafts = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvDrafts;
        private readonly LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top, Height = 30, Text = "Process Auto Drafts" };
        private readonly SimpleButton cmdProcess = new SimpleButton { Text = "Process" };
        private readonly SimpleButton cmdCancel = new SimpleButton { Text = "Cancel" };

        public frmEODAutoDraft()
        {
            Text = "End Of Day Wizard";
            Width = 760;
            Height = 480;
            gvDrafts = new GridView(grdDrafts);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            cmdProcess.SetBounds(560, 8, 85, 25);
            cmdCancel.SetBounds(655, 8, 85, 25);
            buttons.Controls.AddRange(new Control[] { cmdProcess, cmdCancel });
            Controls.Add(grdDrafts);
            Controls.Add(buttons);
            Controls.Add(lblTitle);
            cmdProcess.Click += cmdProcess_Click;
            cmdCancel.Click += (s, e) => Close();
        }

        /// <summary>
        /// Loads the autopays not yet posted; true when there are any.
        /// </summary>
        public static bool RecordExist()
        {
            _drafts = TARGetAutoDraftInfoList.GetAutoDraftsNotPosted();
            return _drafts.Count > 0;
        }

        /// <summary>
        /// Shows the autopays; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public static bool RunAutoPayments()
        {
            if (_drafts == null) RecordExist();
            bool abort;
            using (var frm = new frmEODAutoDraft())
            {
                frm.grdDrafts.DataSource = _drafts;
                frm.ShowDialog();
                abort = frm.fAbort;
            }
            _drafts = null;
            if (!abort) mdlEndOfDay.LoadNextEODScreen();
            return abort;
        }

        private void cmdProcess_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var credential = mdlEndOfDay.EODWiz.Credential;
            var results = new List<KeyValuePair<int, string>>();
            foreach (var draft in _drafts.ToList())
            {
                string message;
                try
                {
                    message = AutoPaymentProcessor.Process(draft.ARTransNumber, credential);
                }
                catch (Exception ex)
                {
                    message = ex.Message;
                }
                results.Add(new KeyValuePair<int, string>(draft.ARTransNumber, message));
            }
            Cursor.Current = Cursors.Default;
            grdDrafts.DataSource = results.Select(x => new { Transaction = x.Key, Result = x.Value }).ToList();
            cmdProcess.Enabled = false;
            cmdCancel.Text = "Next >";
            fAbort = false;
        }
    }
}

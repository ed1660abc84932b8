using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the treatments still unresolved. The user sets each one's status in the
    /// grid; Next saves the changed ones and moves the wizard on.
    /// </summary>
    public class frmEODResolveTreatments : XtraForm
    {
        private static frmEODResolveTreatments m_vb6FormDefInstance;
        private TDentalTreatmentPlanList _txs;
        private bool fAbort;

        private readonly GridControl grdTxs = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvTxs;
        private readonly LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top, Height = 30, Text = "Resolve Treatments" };
        private readonly SimpleButton cmdNext = new SimpleButton { Text = "Next >", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };
        private readonly SimpleButton cmdCancel = new SimpleButton { Text = "Cancel", Anchor = AnchorStyles.Right | AnchorStyles.Bottom };

        public static frmEODResolveTreatments DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODResolveTreatments();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODResolveTreatments()
        {
            Text = "End Of Day Wizard";
            Width = 700;
            Height = 480;
            gvTxs = new GridView(grdTxs);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            cmdNext.SetBounds(500, 8, 85, 25);
            cmdCancel.SetBounds(595, 8, 85, 25);
            buttons.Controls.AddRange(new Control[] { cmdNext, cmdCancel });
            Controls.Add(grdTxs);
            Controls.Add(buttons);
            Controls.Add(lblTitle);
            cmdNext.Click += cmdNext_Click;
            cmdCancel.Click += (s, e) => { fAbort = true; Hide(); };
        }

        /// <summary>
        /// Loads the unresolved treatments; true when there are any.
        /// </summary>
        public bool RecordExist()
        {
            _txs = TDentalTreatmentPlanList.GetUnresolvedTreatment();
            grdTxs.DataSource = _txs;
            return _txs.Count > 0;
        }

        /// <summary>
        /// Shows the screen; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public bool Run()
        {
            if (_txs == null) RecordExist();
            fAbort = true;
            ShowDialog();
            bool abort = fAbort;
            Close();
            _txs = null;
            if (!abort) mdlEndOfDay.LoadNextEODScreen();
            return abort;
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            gvTxs.PostEditor();
            foreach (var tx in _txs.Where(x => x.IsDirty).ToList())
            {
                _txs.SaveItem(tx);
            }
            fAbort = false;
            Hide();
        }
    }
}

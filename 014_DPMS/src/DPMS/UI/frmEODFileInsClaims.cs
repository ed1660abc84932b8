using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.EOD;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the completed treatments and pre-authorisations that still wait for an
    /// insurance claim (capitation and discount plans left out). Double-clicking a row opens that
    /// patient so the claim can be filed.
    /// </summary>
    public class frmEODFileInsClaims : XtraForm
    {
        private static frmEODFileInsClaims m_vb6FormDefInstance;
        private InsClaimsInfoFactory _claims;
        private bool fAbort;

        private readonly GridControl grdClaims = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView gvClaims;
        private readonly LabelControl lblTitle = new LabelControl { Dock = DockStyle.Top, Height = 30, Text = "Insurance Claims To File" };
        private readonly SimpleButton cmdNext = new SimpleButton { Text = "Next >" };
        private readonly SimpleButton cmdCancel = new SimpleButton { Text = "Cancel" };

        public static frmEODFileInsClaims DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODFileInsClaims();
                return m_vb6FormDefInstance;
            }
        }

        public frmEODFileInsClaims()
        {
            Text = "End Of Day Wizard";
            Width = 760;
            Height = 480;
            gvClaims = new GridView(grdClaims);
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            cmdNext.SetBounds(560, 8, 85, 25);
            cmdCancel.SetBounds(655, 8, 85, 25);
            buttons.Controls.AddRange(new Control[] { cmdNext, cmdCancel });
            Controls.Add(grdClaims);
            Controls.Add(buttons);
            Controls.Add(lblTitle);
            cmdNext.Click += (s, e) => { fAbort = false; Hide(); };
            cmdCancel.Click += (s, e) => { fAbort = true; Hide(); };
            grdClaims.DoubleClick += grdClaims_DoubleClick;
        }

        /// <summary>
        /// Loads the claim lines waiting to be filed; true when there are any.
        /// </summary>
        public bool RecordExist()
        {
            _claims = InsClaimsInfoFactory.Get();
            var lines = _claims.NotCapOrDisc().Concat(_claims.NotCapOrDiscPreAuth()).ToList();
            grdClaims.DataSource = lines;
            return lines.Count > 0;
        }

        /// <summary>
        /// Shows the claims; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public bool Run()
        {
            if (_claims == null) RecordExist();
            fAbort = true;
            ShowDialog();
            bool abort = fAbort;
            Close();
            _claims = null;
            if (!abort) mdlEndOfDay.LoadNextEODScreen();
            return abort;
        }

        private void grdClaims_DoubleClick(object sender, EventArgs e)
        {
            if (gvClaims.GetFocusedRow() is ClaimLine line)
                frmMain.SetPatient(line.txPatsNumber, true, false, false);
        }
    }
}

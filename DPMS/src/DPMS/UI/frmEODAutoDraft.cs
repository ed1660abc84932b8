using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DPMS.Business.Financial;

namespace DPMS.UI
{
    /// <summary>
    /// End-of-day screen: the post-dated autopays due and not yet posted. Process runs each through
    /// AutoPaymentProcessor under the wizard's credential and shows the result per row; Next is offered after that.
    /// </summary>
    public class frmEODAutoDraft : frmEODGridScreen
    {
        private static frmEODAutoDraft m_vb6FormDefInstance;

        private static frmEODAutoDraft DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmEODAutoDraft();
                return m_vb6FormDefInstance;
            }
        }

        private readonly SimpleButton cmdProcess = new SimpleButton { Text = "Process" };

        public frmEODAutoDraft() : base("Process Auto Drafts", 760)
        {
            AddColumn("ARRecordDate", "Date", FormatType.DateTime, "d");
            AddColumn("PatsLastName", "Last Name");
            AddColumn("PatsFirstName", "First Name");
            AddColumn("PayTypeDesc", "Pay Type");
            AddColumn("NonFinAmt", "Amount", FormatType.Numeric, "c");
            AddColumn("ProcessStatus", "Result");
            cmdProcess.SetBounds(cmdNext.Left - 95, 8, 85, 25);
            cmdNext.Parent.Controls.Add(cmdProcess);
            cmdProcess.Click += cmdProcess_Click;
        }

        protected override System.Collections.ICollection LoadRows()
        {
            cmdNext.Enabled = false;
            cmdProcess.Enabled = true;
            return TARGetAutoDraftInfoList.GetAutoDraftsNotPosted();
        }

        /// <summary>
        /// Loads the autopays not yet posted; true when there are any.
        /// </summary>
        public static new bool RecordExist()
        {
            return ((frmEODGridScreen)DefInstance).RecordExist();
        }

        /// <summary>
        /// Shows the autopays; true when the user cancelled. The next screen loads otherwise.
        /// </summary>
        public static bool RunAutoPayments()
        {
            return DefInstance.Run();
        }

        private void cmdProcess_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var credential = mdlEndOfDay.EODWiz.Credential;
            foreach (TARGetAutoDraftInfo draft in (TARGetAutoDraftInfoList)grdRows.DataSource)
            {
                try
                {
                    draft.ProcessStatus = AutoPaymentProcessor.Process(draft.ARTransNumber, credential);
                }
                catch (Exception ex)
                {
                    draft.ProcessStatus = ex.Message;
                }
            }
            Cursor.Current = Cursors.Default;
            gvRows.RefreshData();
            cmdProcess.Enabled = false;
            cmdNext.Enabled = true;
        }
    }
}

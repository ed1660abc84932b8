using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// After completing treatments on an auto-renewing prophy recall: offers the recall's treatments for the
    /// next visit (ticked as TreatmentResolver.GetAutoRenewRecalls left them) and plans the ticked ones.
    /// </summary>
    public class frmUpdateAutoRenew : XtraForm
    {
        private static frmUpdateAutoRenew m_vb6FormDefInstance;

        public static frmUpdateAutoRenew DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmUpdateAutoRenew();
                return m_vb6FormDefInstance;
            }
            set { m_vb6FormDefInstance = value; }
        }

        private readonly CheckedListBox lstTreatments = new CheckedListBox();
        private readonly Button cmdOK = new Button();
        private readonly Button cmdCancel = new Button();

        public frmUpdateAutoRenew()
        {
            Text = "Update Auto Renew Recall";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 260);
            lstTreatments.SetBounds(8, 8, 424, 210);
            lstTreatments.CheckOnClick = true;
            cmdOK.SetBounds(276, 226, 75, 25);
            cmdOK.Text = "OK";
            cmdOK.DialogResult = DialogResult.OK;
            cmdCancel.SetBounds(357, 226, 75, 25);
            cmdCancel.Text = "Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lstTreatments, cmdOK, cmdCancel });
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// On OK each ticked treatment is planned for the recall: a new one (built for a new recall) is saved
        /// as it is; for a completed one a planned copy is saved on the same recall, whose date moves to six
        /// months and a day from today.
        /// </summary>
        public void Run(string patsNumber, List<TDentalTreatmentPlan> treatments)
        {
            lstTreatments.Items.Clear();
            foreach (var tx in treatments)
                lstTreatments.Items.Add(string.Format("{0}  {1}", tx.ProcedureCode, tx.ProcedureCodeDesc), tx.IsSelected);
            if (ShowDialog() != DialogResult.OK)
                return;

            var nextDate = DateTimer.Now.AddMonths(6).AddDays(1);
            for (int i = 0; i < treatments.Count; i++)
            {
                if (!lstTreatments.GetItemChecked(i))
                    continue;
                var tx = treatments[i];
                if (tx.IsNew)
                {
                    tx.Save();
                    continue;
                }
                var planned = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                planned.TxPatsNumber = int.Parse(patsNumber);
                planned.TxDate = DateTimer.Now;
                planned.TxStatus = (int)TxStatusENUM.STATUS_UNSCHEDULED;
                planned.TxProcNumber = tx.TxProcNumber;
                planned.TxAmount = tx.TxAmount;
                planned.TxRecallID = tx.TxRecallID;
                planned.Save();
                if (tx.TxRecallID.HasValue)
                {
                    var recall = TRecallList.GetByRecallRecord(tx.TxRecallID.Value).FirstOrDefault();
                    if (recall != null)
                    {
                        recall.RecallDate = nextDate;
                        recall.Save();
                    }
                }
            }
        }
    }
}

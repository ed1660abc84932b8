using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Security;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// Voids the chosen completed treatments together with the ones completed the same day on the same
    /// recall, which the user may tick as well; a reason is required.
    /// </summary>
    public class frmVoidRelatedTx : XtraForm
    {
        private static frmVoidRelatedTx m_vb6FormDefInstance;

        public static frmVoidRelatedTx DefInstance
        {
            get
            {
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.IsDisposed)
                    m_vb6FormDefInstance = new frmVoidRelatedTx();
                return m_vb6FormDefInstance;
            }
            set { m_vb6FormDefInstance = value; }
        }

        private readonly CheckedListBox lstTreatments = new CheckedListBox();
        private readonly TextBox txtReason = new TextBox();
        private readonly Button cmdVoid = new Button();
        private readonly Button cmdCancel = new Button();
        private List<TDentalTreatmentPlan> _treatments;
        private List<int> _chosen;

        public frmVoidRelatedTx()
        {
            Text = "Void Treatment";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(440, 300);
            lstTreatments.SetBounds(8, 8, 424, 200);
            lstTreatments.CheckOnClick = true;
            lstTreatments.ItemCheck += lstTreatments_ItemCheck;
            txtReason.SetBounds(8, 216, 424, 40);
            txtReason.Multiline = true;
            cmdVoid.SetBounds(276, 266, 75, 25);
            cmdVoid.Text = "Void";
            cmdVoid.Click += cmdVoid_Click;
            cmdCancel.SetBounds(357, 266, 75, 25);
            cmdCancel.Text = "Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lstTreatments, txtReason, cmdVoid, cmdCancel });
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Shows the treatments of the void (the chosen ones ticked and fixed). With silent set nothing is
        /// shown and all of them are voided with the reason "Voided".
        /// </summary>
        public void Run(List<int> txNumbers, Credential user, bool silent, TreatmentVoid treatmentVoid)
        {
            _chosen = txNumbers;
            _treatments = treatmentVoid.TreatmentWithSameRecall.ToList();
            foreach (var tx in treatmentVoid.SelectedTreatments.Where(x => !_treatments.Any(t => t.TxNumber == x.TxNumber)))
                _treatments.Add(tx);

            if (silent)
            {
                treatmentVoid.VoidTreatments(_treatments, user, "Voided");
                return;
            }

            lstTreatments.Items.Clear();
            foreach (var tx in _treatments)
                lstTreatments.Items.Add(string.Format("{0:d}  {1}  {2}  {3:C}", tx.TxDate, tx.TxTooth, tx.ProcedureCodeDesc, tx.TxAmount), _chosen.Contains(tx.TxNumber));
            if (ShowDialog() == DialogResult.OK)
            {
                var toVoid = _treatments.Where((x, i) => lstTreatments.GetItemChecked(i)).ToList();
                treatmentVoid.VoidTreatments(toVoid, user, txtReason.Text.Trim());
            }
        }

        private void lstTreatments_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // The treatments the user chose to void stay ticked.
            if (_chosen != null && _chosen.Contains(_treatments[e.Index].TxNumber))
                e.NewValue = CheckState.Checked;
        }

        private void cmdVoid_Click(object sender, EventArgs e)
        {
            if (txtReason.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Please enter the reason for the void.", "Void Treatment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

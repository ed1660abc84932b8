using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Letters;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// Asks for the provider of treatments that have none before they are completed; the chosen provider is
    /// saved on each of them.
    /// </summary>
    public class frmDentalTx : XtraForm
    {
        private readonly ComboBox cboProvider = new ComboBox();
        private readonly ListBox lstTreatments = new ListBox();
        private readonly Button cmdOK = new Button();
        private readonly Button cmdCancel = new Button();

        public frmDentalTx()
        {
            Text = "Treatment Provider";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(360, 260);
            lstTreatments.SetBounds(8, 8, 344, 150);
            cboProvider.SetBounds(8, 166, 344, 21);
            cboProvider.DropDownStyle = ComboBoxStyle.DropDownList;
            cboProvider.DisplayMember = "OCADocsName";
            cmdOK.SetBounds(196, 224, 75, 25);
            cmdOK.Text = "OK";
            cmdOK.DialogResult = DialogResult.OK;
            cmdCancel.SetBounds(277, 224, 75, 25);
            cmdCancel.Text = "Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { lstTreatments, cboProvider, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Shows the treatments and the office's providers; on OK with a provider chosen, each treatment gets
        /// that provider and is saved, and true is returned. Cancel (or no provider) changes nothing.
        /// </summary>
        public static bool ShowTxProv(List<TDentalTreatmentPlan> treatments)
        {
            using (var dlg = new frmDentalTx())
            {
                dlg.lstTreatments.Items.AddRange(treatments.Select(x => (object)string.Format("{0:d}  {1}  {2}", x.TxDate, x.TxTooth, x.ProcedureCodeDesc)).ToArray());
                dlg.cboProvider.DataSource = TOCADocList.All.Where(x => !x.Deleted).OrderBy(x => x.OCADocsName).ToList();
                if (dlg.ShowDialog() != DialogResult.OK || !(dlg.cboProvider.SelectedItem is TOCADoc doc))
                    return false;
                foreach (var tx in treatments)
                {
                    tx.TxProvider = doc.OCADocPrimary;
                    tx.Save();
                }
                return true;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Treatment;

namespace DPMS.UI
{
    /// <summary>
    /// Enters the insurance pre-authorisation number of each treatment; changed numbers are saved on OK.
    /// </summary>
    public class frmPreAuthNumEntry : XtraForm
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Button cmdOK = new Button();
        private readonly Button cmdCancel = new Button();

        public frmPreAuthNumEntry()
        {
            Text = "Pre-Authorization Numbers";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(480, 300);
            grid.SetBounds(8, 8, 464, 250);
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.Columns.Add("Procedure", "Procedure");
            grid.Columns.Add("Tooth", "Tooth");
            grid.Columns.Add("PreAuthID", "Pre-Auth Number");
            grid.Columns[0].ReadOnly = grid.Columns[1].ReadOnly = true;
            cmdOK.SetBounds(316, 266, 75, 25);
            cmdOK.Text = "OK";
            cmdOK.DialogResult = DialogResult.OK;
            cmdCancel.SetBounds(397, 266, 75, 25);
            cmdCancel.Text = "Cancel";
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { grid, cmdOK, cmdCancel });
            CancelButton = cmdCancel;
        }

        public static void EnterNumbers(IList<TDentalTreatmentPlan> treatments)
        {
            using (var dlg = new frmPreAuthNumEntry())
            {
                foreach (var tx in treatments)
                    dlg.grid.Rows.Add(tx.ProcedureCodeDesc, tx.TxTooth, tx.PreAuthID);
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                for (int i = 0; i < treatments.Count; i++)
                {
                    string number = Convert.ToString(dlg.grid.Rows[i].Cells[2].Value) ?? string.Empty;
                    if (number != (treatments[i].PreAuthID ?? string.Empty))
                    {
                        treatments[i].PreAuthID = number;
                        treatments[i].Save();
                    }
                }
            }
        }
    }
}

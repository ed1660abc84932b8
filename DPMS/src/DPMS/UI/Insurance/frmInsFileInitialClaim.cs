using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// Files the patient's fileable treatments under the policy: the rows checked are filed as
    /// pre-authorizations or claims (as ClaimInfo labels them), on paper or electronically.
    /// </summary>
    public class frmInsFileInitialClaim : XtraForm
    {
        private readonly ClaimInfo _ClaimInfo;
        private GridControl grdTreatments;
        private GridView gvTreatments;
        private RadioGroup rdoFileMethod;
        private MemoEdit memoNote;
        private SimpleButton cmdFile;
        private SimpleButton cmdCancel;

        private frmInsFileInitialClaim(ClaimInfo claimInfo)
        {
            _ClaimInfo = claimInfo;
            Text = "File Insurance";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 420);
            gvTreatments = new GridView();
            grdTreatments = new GridControl { Name = "grdTreatments", Location = new Point(8, 8), Size = new Size(624, 280), MainView = gvTreatments };
            grdTreatments.DataSource = claimInfo.ClaimViews;
            rdoFileMethod = new RadioGroup { Name = "rdoFileMethod", Location = new Point(8, 296), Size = new Size(200, 56) };
            rdoFileMethod.Properties.Items.Add(new RadioGroupItem(ClaimFilingTypes.Paper, "Paper"));
            rdoFileMethod.Properties.Items.Add(new RadioGroupItem(ClaimFilingTypes.Electronic, "Electronic"));
            rdoFileMethod.EditValue = ClaimFilingTypes.Paper;
            memoNote = new MemoEdit { Name = "memoNote", Location = new Point(216, 296), Size = new Size(416, 86) };
            cmdFile = new SimpleButton { Name = "cmdFile", Text = "File", Location = new Point(476, 388), Size = new Size(75, 25) };
            cmdFile.Click += cmdFile_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(557, 388), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { grdTreatments, rdoFileMethod, memoNote, cmdFile, cmdCancel });
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Shows the policy's fileable treatments of the patient and files the ones checked.
        /// </summary>
        public static void FileInitialClaims(TInsurancePol policy, TPat patient)
        {
            var claimInfo = new ClaimInfo(policy, patient);
            claimInfo.SetTreatments(ClaimFiler.GetFileableTreatmentsByPolicy(policy));
            if (!claimInfo.ClaimViews.Any())
            {
                XtraMessageBox.Show("There is no treatment to file under this policy.", "File Insurance");
                return;
            }
            using (var form = new frmInsFileInitialClaim(claimInfo))
            {
                form.ShowDialog();
            }
        }

        private void cmdFile_Click(object sender, EventArgs e)
        {
            var selected = _ClaimInfo.ClaimViews.Where(v => v.Selected).ToList();
            if (selected.Count == 0)
            {
                XtraMessageBox.Show("Check the treatments to file.", Text);
                return;
            }
            _ClaimInfo.ClaimViews = selected;
            _ClaimInfo.TypeOfFile = (ClaimFilingTypes)rdoFileMethod.EditValue;
            _ClaimInfo.Note = memoNote.Text;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                new ClaimFiler(_ClaimInfo).FileClaim();
                DialogResult = DialogResult.OK;
            }
            catch (ClaimException fileException)
            {
                var sb = new StringBuilder("The following problems occured while filing this claim:").AppendLine().AppendLine();
                foreach (string error in fileException.Errors)
                    sb.AppendLine(string.Format("**{0}**", error));
                XtraMessageBox.Show(sb.ToString(), "Claim Filer");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}

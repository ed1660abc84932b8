using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Insurance;

namespace DPMS.UI.Forms.Ins
{
    /// <summary>
    /// Records the number the carrier gave a pre-authorization (precertification) on its claim.
    /// </summary>
    public class frmPreAuthorizationPopup : XtraForm
    {
        private TextEdit txtPreAuthNumber;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        private frmPreAuthorizationPopup(string preAuthNumber)
        {
            Text = "Pre-Authorization Number";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(280, 76);
            txtPreAuthNumber = new TextEdit { Name = "txtPreAuthNumber", Location = new Point(10, 10), Size = new Size(260, 20), Text = preAuthNumber };
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(114, 42), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(195, 42), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { txtPreAuthNumber, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// Asks for the claim's pre-authorization number and saves it on OK; the number kept.
        /// </summary>
        public static string GetPreAuthorizationNumber(int claimNumber)
        {
            var claim = TInsuranceInitialClaim.GetByClaimNumber(claimNumber);
            using (var form = new frmPreAuthorizationPopup(claim.PreAuthID))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    claim.PreAuthID = form.txtPreAuthNumber.Text.Trim();
                    claim = claim.Save();
                }
            }
            return claim.PreAuthID;
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// The patient's exemptions from the office's automatic charges: collections, missed-
    /// appointment (DNS) charges, late fees, and the insurance adjustment. Saved on OK.
    /// </summary>
    public class frmExemptions : XtraForm
    {
        private static frmExemptions _DefInstance;
        private CheckEdit chkAllowCollections;
        private CheckEdit chkAllowDNSCharges;
        private CheckEdit chkAllowLateFees;
        private CheckEdit chkNoInsAdjustment;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmExemptions()
        {
            Text = "Patient Exemptions";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 170);
            chkAllowCollections = NewCheck("chkAllowCollections", "Allow collections", 10);
            chkAllowDNSCharges = NewCheck("chkAllowDNSCharges", "Allow missed appointment charges", 38);
            chkAllowLateFees = NewCheck("chkAllowLateFees", "Allow late fees", 66);
            chkNoInsAdjustment = NewCheck("chkNoInsAdjustment", "No insurance adjustment", 94);
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(132, 134), Size = new Size(75, 25), DialogResult = DialogResult.OK };
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(213, 134), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { chkAllowCollections, chkAllowDNSCharges, chkAllowLateFees, chkNoInsAdjustment, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        private static CheckEdit NewCheck(string name, string text, int top)
        {
            var check = new CheckEdit { Name = name, Location = new Point(12, top), Size = new Size(276, 22) };
            check.Properties.Caption = text;
            return check;
        }

        public static frmExemptions DefInstance
        {
            get
            {
                if (_DefInstance == null || _DefInstance.IsDisposed)
                    _DefInstance = new frmExemptions();
                return _DefInstance;
            }
            set { _DefInstance = value; }
        }

        /// <summary>
        /// Shows the patient's exemptions and saves them when OK is pressed.
        /// </summary>
        public void Launch(int patsNumber)
        {
            var pat = TPat.GetByPatsNumber(patsNumber);
            chkAllowCollections.Checked = pat.PatsAllowCollections;
            chkAllowDNSCharges.Checked = pat.PatsAllowDNSCharges;
            chkAllowLateFees.Checked = pat.PatsAllowLateFees;
            chkNoInsAdjustment.Checked = pat.PatsNoInsAdjustment;
            if (ShowDialog() != DialogResult.OK)
                return;
            pat.PatsAllowCollections = chkAllowCollections.Checked;
            pat.PatsAllowDNSCharges = chkAllowDNSCharges.Checked;
            pat.PatsAllowLateFees = chkAllowLateFees.Checked;
            pat.PatsNoInsAdjustment = chkNoInsAdjustment.Checked;
            if (pat.IsDirty)
                pat.Save();
        }
    }
}

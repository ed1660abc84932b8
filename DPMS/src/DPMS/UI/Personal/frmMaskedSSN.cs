using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Insurance.Controllers;
using DPMS.Business.Personal.Info;

namespace DPMS.UI
{
    /// <summary>
    /// Shows a social security number unmasked for a signed-in user to change; the number is saved
    /// on OK. It is the patient's or the bill party's (personal screen), or the policy holder's
    /// (insurance screen).
    /// </summary>
    public class frmMaskedSSN : XtraForm
    {
        private TextEdit txtSSN;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;
        private System.Action<string> _Save;

        public frmMaskedSSN()
        {
            Text = "Social Security Number";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(260, 76);
            txtSSN = new TextEdit { Name = "txtSSN", Location = new Point(10, 10), Size = new Size(240, 20) };
            txtSSN.Properties.MaxLength = 11;
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(94, 42), Size = new Size(75, 25) };
            cmdOK.Click += cmdOK_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(175, 42), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            cmdCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { txtSSN, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        /// <summary>
        /// The bill party's number when billParty, else the patient's; saved through their lists.
        /// </summary>
        public void FillForm(PersonalInfoController controller, bool billParty)
        {
            var info = controller.PersonalInfo;
            if (billParty)
            {
                txtSSN.Text = info.PatsBillParty.BillPartySSN;
                _Save = ssn => { var bp = info.PatsBillParty; bp.BillPartySSN = ssn; info.PatsBillPartyList.SaveItem(bp); };
            }
            else
            {
                txtSSN.Text = info.CurrentPatient.PatsSSN;
                _Save = ssn => { var pat = info.CurrentPatient; pat.PatsSSN = ssn; info.TPatList.SaveItem(pat); };
            }
        }

        /// <summary>
        /// The policy holder's number when policy, else the patient's.
        /// </summary>
        public void FillForm(InsuranceController controller, bool policy)
        {
            if (policy)
            {
                txtSSN.Text = controller.Policy.PolEmployeeSSN;
                _Save = ssn => { controller.Policy.PolEmployeeSSN = ssn; controller.Policy = controller.Policy.Save(); };
            }
            else
            {
                txtSSN.Text = controller.Patient.PatsSSN;
                _Save = ssn => { controller.Patient.PatsSSN = ssn; controller.Patient = controller.Patient.Save(); };
            }
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (_Save != null)
                _Save(txtSSN.Text.Trim());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

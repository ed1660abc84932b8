using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business.Personal;
using DPMS.UI.UserControls;

namespace DPMS.UI
{
    /// <summary>
    /// The patient's questionnaire (the new-patient questions) answered or changed later; saved
    /// on OK when every required question is answered.
    /// </summary>
    public class frmNewPatientQuestion : XtraForm
    {
        private PatientQuestionnaire pqQuestions;
        private SimpleButton cmdOK;
        private SimpleButton cmdCancel;

        public frmNewPatientQuestion(int patsNumber)
        {
            Text = "Patient Questions";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(640, 520);
            pqQuestions = new PatientQuestionnaire { Name = "pqQuestions", Location = new Point(0, 0), Size = new Size(640, 480),
                                                     Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right };
            cmdOK = new SimpleButton { Name = "cmdOK", Text = "OK", Location = new Point(476, 488), Size = new Size(75, 25), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            cmdOK.Click += cmdOK_Click;
            cmdCancel = new SimpleButton { Name = "cmdCancel", Text = "Cancel", Location = new Point(557, 488), Size = new Size(75, 25),
                                           Anchor = AnchorStyles.Bottom | AnchorStyles.Right, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { pqQuestions, cmdOK, cmdCancel });
            CancelButton = cmdCancel;
            pqQuestions.SetPatsNumber(TPat.GetByPatsNumber(patsNumber));
        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            if (!pqQuestions.IsValid)
            {
                XtraMessageBox.Show("Please answer every required question.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (pqQuestions.Save())
                DialogResult = DialogResult.OK;
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;

namespace DPMS.UI.UserControls
{
    /// <summary>
    /// The questionnaire's "Yes/No Insurance" question: answering Yes for a patient with a family
    /// lets the office pick the family's policies to copy to the patient (CopyFamilyIns), or, when
    /// none is picked, enter a new policy (frmInsNewPolicyWizard). The questionnaire saves
    /// SelectedPolicies and offers NewPolicy to the rest of the family.
    /// </summary>
    public class Insurance : UserControl, ICustomQuestionControl
    {
        private LabelControl lblQuestion;
        private RadioGroup rdoAnswer;
        private MyQuestion _QuestionObject;
        private bool _Loading;

        public Insurance(bool manditory)
        {
            Manditory = manditory;
            Size = new Size(540, 40);
            lblQuestion = new LabelControl() { Name = "lblQuestion", Location = new Point(24, 15), AutoSize = true };
            rdoAnswer = new RadioGroup() { Name = "rdoAnswer", Location = new Point(327, 8), Size = new Size(200, 28),
                                           Anchor = AnchorStyles.Top | AnchorStyles.Right };
            rdoAnswer.Properties.Items.Add(new RadioGroupItem("Yes", "Yes"));
            rdoAnswer.Properties.Items.Add(new RadioGroupItem("No", "No"));
            if (!manditory)
                rdoAnswer.Properties.Items.Add(new RadioGroupItem("", "N/A"));
            rdoAnswer.EditValueChanged += rdoAnswer_EditValueChanged;
            Controls.Add(lblQuestion);
            Controls.Add(rdoAnswer);
        }

        /// <summary>
        /// The patient the questionnaire is for (by default the question's patient); the family's
        /// policies are offered from it.
        /// </summary>
        public TPat Patient { get; set; }

        /// <summary>New policies copied from the family's, to be saved for the patient; null until chosen.</summary>
        public List<TInsurancePol> SelectedPolicies { get; private set; }

        /// <summary>The policy entered new (already saved by the wizard); null when none was.</summary>
        public TInsurancePol NewPolicy { get; private set; }

        public MyQuestion QuestionObject
        {
            get { return _QuestionObject; }
            set { _QuestionObject = value; }
        }

        public string Question
        {
            get { return lblQuestion.Text; }
            set { lblQuestion.Text = value; }
        }

        public string Answer
        {
            get { return System.Convert.ToString(rdoAnswer.EditValue); }
            set
            {
                // A stored answer is shown without asking for policies again.
                _Loading = true;
                rdoAnswer.EditValue = value;
                _Loading = false;
            }
        }

        public int QuestionID { get; set; }
        public bool Manditory { get; set; }

        public void SetBind(MyQuestion question)
        {
            _QuestionObject = question;
        }

        public void SetErrorProvider()
        {
            ErrorProvider e = new ErrorProvider(this);
            e.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            e.DataSource = _QuestionObject;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            rdoAnswer.Properties.ReadOnly = isReadOnly;
        }

        private void rdoAnswer_EditValueChanged(object sender, System.EventArgs e)
        {
            if (_Loading)
                return;
            SelectedPolicies = null;
            NewPolicy = null;
            if (Patient == null && _QuestionObject != null && _QuestionObject.PatsNumber > 0)
                Patient = TPat.GetByPatsNumber(_QuestionObject.PatsNumber);
            if (Answer != "Yes" || Patient == null || !Patient.PatsBillPartyNumber.HasValue)
                return;
            using (var chooser = new CopyFamilyIns())
            {
                chooser.SetInsuranceInfo(Patient);
                chooser.ShowDialog(this);
                SelectedPolicies = chooser.SelectedPolicies;
            }
            if (SelectedPolicies.Count == 0)
            {
                using (var wizard = new frmInsNewPolicyWizard(Patient))
                {
                    wizard.ShowDialog(this);
                    NewPolicy = wizard.NewPolicy;
                }
            }
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DPMS.UI
{
    /// <summary>
    /// The questionnaire question that asks for the patient's previous dentist; the answer is the typed name.
    /// </summary>
    public class PreviousDentist : UserControl, ICustomQuestionControl
    {
        private LabelControl lblQuestion;
        private TextEdit txtDentist;
        private MyQuestion _QuestionObject;

        public PreviousDentist(bool manditory)
        {
            Manditory = manditory;
            Size = new Size(540, 40);
            lblQuestion = new LabelControl() { Name = "lblQuestion", Location = new Point(24, 15), AutoSize = true };
            txtDentist = new TextEdit() { Name = "txtDentist", Location = new Point(327, 12), Size = new Size(200, 20),
                                          Anchor = AnchorStyles.Top | AnchorStyles.Right };
            Controls.Add(lblQuestion);
            Controls.Add(txtDentist);
        }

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
            get { return txtDentist.Text; }
            set { txtDentist.Text = value ?? string.Empty; }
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
            txtDentist.Properties.ReadOnly = isReadOnly;
        }

        internal void LoadAnswer(string answer)
        {
            Answer = answer;
        }
    }
}

/*
 * A user control that asks one question through a Yes/No radio group, and adds an N/A choice when
 * the question is not mandatory. The chosen value lives in the radio group's EditValue, which both
 * Answer and LoadAnswer write, and a small icon shows only while Yes or No is selected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace DPMS.UI
{
    public partial class QuestionYesNo : UserControl, ICustomQuestionControl
    {
        private MyQuestion _QuestionObject;
        /// <summary>
        /// The N/A item can only be added after InitializeComponent has created the radio group
        /// with its Yes and No items; its stored value is an empty string, not "N/A".
        /// </summary>
        public QuestionYesNo(bool manditory)
        {
            this.Manditory = manditory;
            InitializeComponent();
            if (!this.Manditory)
            {
                this.radioGroup1.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem("",  "N/A"));
            }
        }

        public MyQuestion QuestionObject
        {
            get { return _QuestionObject; }
            set { _QuestionObject = value; }
        }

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

        public string Question
        {
            get { return lblQuestion.Text; }
            set
            {
                lblQuestion.Text = value;
            }
        }

        public string Answer
        {
            get
            {
                // Convert.ToString turns a null EditValue into an empty string, so no selection
                // and N/A both read back as "".
                return Convert.ToString(radioGroup1.EditValue);
            }
            set
            {
                radioGroup1.EditValue = value;
            }
        }

        public int QuestionID { get; set; }

        public string ControlName
        {
            // QuestionID 12 gives "yesNo12".
            get { return "yesNo" + QuestionID.ToString(); }
        }

        public bool Manditory { get; set; }
        public bool IsValid {get; private set;}

        private void radioGroup1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Any other new value, including N/A's empty string or null, hides the icon.
            if ((string)e.NewValue == "Yes" || (string)e.NewValue == "No")
            {
                pictureBox1.Visible = true;
            }
            else
            {
                pictureBox1.Visible = false;
            }
        }

        internal void LoadAnswer(string _Answer)
        {
            this.radioGroup1.EditValue = _Answer;
        }

        public void SetReadOnly(bool isReadOnly)
        {
            this.radioGroup1.Properties.ReadOnly = isReadOnly;
        }
    }
}

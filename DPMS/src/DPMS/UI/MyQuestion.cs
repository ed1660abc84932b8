using System;
using System.ComponentModel;
using System.Windows.Forms;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// One question of the new patient questionnaire for one patient: its design, the control that asks it
    /// and, through that control, its answer.
    /// </summary>
    public class MyQuestion : IDataErrorInfo
    {
        public MyQuestion(TCustomDataDesign design, string dataType, ICustomQuestionControl control)
        {
            QuestionID = design.FieldID;
            FeatureID = design.FeatureID;
            Manditory = design.Manditory;
            DataType = dataType;
            CustomControl = control;
            control.QuestionID = design.FieldID;
            control.Question = design.Caption;
        }

        public int QuestionID { get; private set; }
        public int FeatureID { get; private set; }
        public int PatsNumber { get; set; }
        public bool Manditory { get; private set; }

        /// <summary>The description of the question's data type (tCustomDataTypes), e.g. "Text Medical Alerts".</summary>
        public string DataType { get; private set; }

        public ICustomQuestionControl CustomControl { get; private set; }

        public Control ControlHandle
        {
            get { return (Control)CustomControl; }
        }

        /// <summary>The answer shown in the control.</summary>
        public string Answer
        {
            get { return CustomControl.Answer; }
            set { CustomControl.Answer = value; }
        }

        /// <summary>A mandatory question needs a non-blank answer.</summary>
        public bool IsValid
        {
            get { return !Manditory || !string.IsNullOrWhiteSpace(Answer); }
        }

        string IDataErrorInfo.Error
        {
            get { return IsValid ? string.Empty : "An answer is required."; }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return columnName == "Answer" ? ((IDataErrorInfo)this).Error : string.Empty; }
        }
    }
}

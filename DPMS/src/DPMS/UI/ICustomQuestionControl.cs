namespace DPMS.UI
{
    /// <summary>
    /// A control that asks one questionnaire question (see <see cref="MyQuestion"/>).
    /// </summary>
    public interface ICustomQuestionControl
    {
        string Question { get; set; }
        string Answer { get; set; }
        int QuestionID { get; set; }
        bool Manditory { get; set; }
        void SetBind(MyQuestion question);
        void SetErrorProvider();
        void SetReadOnly(bool isReadOnly);
    }
}

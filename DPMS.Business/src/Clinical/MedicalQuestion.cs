/*
 * Holds one question's text, id, answer and alert flag. AnswerBool maps Answer to a bool, reading
 * any value but "Yes" (including null) as false, and writes back "Yes" or "No".
 */
namespace DPMS.Business.Clinical
{
    public class MedicalQuestion
    {
        public readonly string Question;
        public int QuestionID { get; set; }
        public string Answer { get; set; }

        public bool MedAlert { get; set; }

        public bool AnswerBool
        {
            get
            {
                return Answer == "Yes" ? true : false;
            }
            set
            {
                if (value)
                    Answer = "Yes";
                else
                    Answer = "No";
            }
        }

        public MedicalQuestion(string question)
        {
            Question = question;
        }
    }
}

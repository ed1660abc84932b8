/*
 * Gathers a patient's medical history questionnaire, lets the caller fill in answers, and writes
 * them back along with any resulting clinical alerts. CreateController loads the patient's stored
 * answers and the non-deleted questions. BeginSetup then pairs each question with its stored
 * answer or a blank one and sorts it by answer type into the Yes/No list, the free-text list or
 * the single due-date question. SaveChanges checks that every Yes/No question is answered and that
 * the due-date rule passes, saves each answer through SaveQuestion, and then calls CreateAlerts.
 * The question lists hold MyCustomQuestion copies, so edits reach the database only when
 * SaveChanges runs.
 */
using Csla;
using Csla.Rules;
using DPMS.Business.Maint;
using static DPMS.Business.Security.Credential;
using System;
using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Financial;

namespace DPMS.Business.Clinical
{

    /// <summary>
    /// Free-text answers for the questionnaire; its Add wraps a TMedicalHistory in a
    /// MyCustomQuestion copy.
    /// </summary>
    [Serializable]
    public class StringQuestionList : List<MyCustomQuestion>
    {
        /// <summary>
        /// True when no item's Answer equals the empty string, so an empty list counts as answered;
        /// a null Answer is not equal to "" and also passes.
        /// </summary>
        public bool QuestionsAnswered()
        {
            return this.FirstOrDefault(x => x.Answer == "") == null;
            
        }

        /// <summary>
        /// Hides List.Add with an overload that takes the stored record; calls made through a
        /// List&lt;MyCustomQuestion&gt; reference still reach the base Add and take a
        /// MyCustomQuestion directly.
        /// </summary>
        public new void Add(TMedicalHistory medQuestion)
        {
            var q = new MyCustomQuestion(medQuestion);
            base.Add(q);
        }


    }


    [Serializable]
    public class YesNoQuestionList : List<MyCustomQuestion>
    {
        public bool QuestionsAnswered()
        {
            return this.FirstOrDefault(x => x.Answer == "") == null;
        }

        
        /// <summary>
        /// Looks for a question whose text is exactly "Pregnant" and returns false when there is
        /// none; otherwise it returns true only for the answer "Yes". This result drives IsPregant
        /// and, through it, the due-date rules.
        /// </summary>
        public bool CheckForPregnancy()
        {
            var pregnant = this.FirstOrDefault(x => x.QuestionText == "Pregnant");
            

            if (pregnant == null)
                return false;

            return pregnant.Answer == "Yes";
        }

        public new void Add(TMedicalHistory medQuestion)
        {
            var q = new MyCustomQuestion(medQuestion);
            base.Add(q);
        }
    }

    /// <summary>
    /// Detached copy of one TMedicalHistory row, used for editing; changing Answer here does not
    /// touch the source record, and SaveQuestion later copies the answer back by QuestionID.
    /// </summary>
    [Serializable]
    public class MyCustomQuestion
    {
        /// <summary>
        /// Builds a question with only QuestionID set; every other field keeps its default, so
        /// Answer stays null.
        /// </summary>
        public MyCustomQuestion(int questionID)
        {
            QuestionID = questionID;
        }

        public MyCustomQuestion(TMedicalHistory medQuestion)
        {
            HistoryID = medQuestion.HistoryID;
            PatsNumber = medQuestion.PatsNumber;
            HistoryDate = medQuestion.HistoryDate;
            QuestionID = medQuestion.QuestionID;
            Answer = medQuestion.Answer;
            Dtmodfd = medQuestion.Dtmodfd;
            QuestionText = medQuestion.QuestionText;
        }

        public int HistoryID { get; set; }
        public int PatsNumber { get; set; }
        public DateTime? HistoryDate { get; set; }
        public int QuestionID { get; set; }
        public string Answer { get; set; }
        public DateTime Dtmodfd { get; set; }
        public string QuestionText { get; set; }
    }


    [Serializable]   
    public class MedicalHistoryController : Csla.BusinessBase<MedicalHistoryController>
    {

        /// <summary>
        /// Values match MedAnswerType codes by ordinal: Contact 0, YesNo 1, String 2, Pregnant 3.
        /// AddToList compares the parsed code against these.
        /// </summary>
        public enum MedQuestionType
        {
            Contact,
            YesNo,
            String,
            Pregnant
        }


        /// <summary>
        /// Registered as a CSLA property with the private backing field _dueDateQuestion, so
        /// SetProperty and the due-date rules work on it.
        /// </summary>
        private static readonly PropertyInfo<MyCustomQuestion> _dueDateQuestionProperty = RegisterProperty<MyCustomQuestion>(p => p.DueDateQuestion, string.Empty, RelationshipTypes.PrivateField);
        public MyCustomQuestion DueDateQuestion
        {
            get { return GetProperty(_dueDateQuestionProperty, _dueDateQuestion); }
            private set { SetProperty(_dueDateQuestionProperty, ref _dueDateQuestion, value); }
        }
        public int PatsNumber { get; private set; }
        /// <summary>
        /// Recomputed on each read from the current Yes/No answers, so it reflects edits made after
        /// setup.
        /// </summary>
        public bool IsPregant { get { return YesNoQuestions.CheckForPregnancy(); } }

        private const int CONST_PregDueDateQuestion = 14;

        public TMedicalHistoryQuestionList MedicalQuestions { get; set; }
        public YesNoQuestionList YesNoQuestions { get; set; }
        public StringQuestionList StringQuestions { get; set; }

        /// <summary>
        /// Answers already stored for this patient, loaded once in CreateController.
        /// </summary>
        TMedicalHistoryList _MedicalAnswers;

        /// <summary>
        /// Records created by SaveQuestion during this controller's life, so a later SaveChanges
        /// updates them instead of inserting them again.
        /// </summary>
        List<TMedicalHistory> _SavedAnswers = new List<TMedicalHistory>();

        /// <summary>
        /// The lists must be assigned before BeginSetup, because it reads MedicalQuestions and
        /// _MedicalAnswers and fills the two question lists. Only questions with MedDeleted false
        /// are loaded.
        /// </summary>
        public static MedicalHistoryController CreateController(int PatsNumber)
        {



            var controller = new MedicalHistoryController()
            {
                _MedicalAnswers = TMedicalHistoryList.Get(new TMedicalHistoryCriteria { PatsNumber = PatsNumber }),
                MedicalQuestions = TMedicalHistoryQuestionList.Get(new TMedicalHistoryQuestionCriteria { MedDeleted = false }),
                YesNoQuestions = new YesNoQuestionList(),
                StringQuestions = new StringQuestionList(),
                PatsNumber = PatsNumber
            };

            BeginSetup(controller);

            return controller;
        }

        public MedicalHistoryController()
        {

        }

        /// <summary>
        /// Handles each Yes/No question whose MedQuestionID belongs to a question flagged MedAlert.
        /// A Yes answer with no active alert of the same description creates and saves one. A No
        /// answer does nothing, so existing alerts stay. Any other answer throws, and SaveChanges
        /// turns that into an error message.
        /// </summary>
        void CreateAlerts()
        {
            
            var alertList = TClinicalAlertList.Get(new TClinicalAlertCriteria { AlertsPatsNumber = PatsNumber, AlertsDeleted = false });

            var alertQuestions = MedicalQuestions.Where(x => x.MedAlert);

            // One timestamp shared by every alert created in this pass.
            var now = DateTimer.Now;

            foreach (var item in YesNoQuestions)
            {
                if (alertQuestions.FirstOrDefault(x => x.MedQuestionID == item.QuestionID) != null)
                {
                    var existing = alertList.FirstOrDefault(x => x.AlertsDesc == item.QuestionText);
                    if (item.Answer == "Yes")
                    {
                        if (existing == null)
                        {//new one
                            var alert = TClinicalAlert.NewTClinicalAlert();
                            alert.AlertsPatsNumber = PatsNumber;
                            alert.AlertsDateTime = now;
                            alert.AlertsUserID = SystemUser.UserID;
                            alert.AlertsCategory = 1;
                            alert.AlertsDesc = item.QuestionText;
                            alert.AlertsImportance = 1;
                            alert.AlertsPopup = true;
                            alert.AlertsDeleted = false;
                            alert.AlertsStopPopupForDay = false;
                            alert.AlertActivateDate = now;
                            // int.Parse throws on a non-numeric office number; the exception
                            // reaches the catch in SaveChanges.
                            alert.OfficeID = int.Parse(TConfig.Current.ConfigOfficeNumber);
                            alert.Save();
                        }
                    }
                    else if (item.Answer != "No")
                    {
                        throw new Exception(string.Format("Question does not have an answer!    Q{0} H{1}", item.QuestionID, item.HistoryID));
                    }
                }

            }
            
        }


        /// <summary>
        /// Hides the CSLA IsValid. Unanswered Yes/No questions make it false before any rule runs;
        /// otherwise object rules are run again so the due-date check sees current answers, and the
        /// base result is returned.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (!YesNoQuestions.QuestionsAnswered())
                    return false;

                BusinessRules.CheckObjectRules();

                return base.IsValid;
            }
        }


       

        /// <summary>
        /// Returns an empty string on success, or a message for the user. Checks run in this order:
        /// unanswered Yes/No questions, the first existing broken rule, then IsValid. Yes/No
        /// answers are saved first, then free-text answers, then the due date, then alerts. An
        /// exception anywhere stops the remaining steps, and answers saved before it are not undone
        /// here.
        /// </summary>
        public string SaveChanges()
        {

            if (!YesNoQuestions.QuestionsAnswered())
                return "Make sure all Yes/No questions are answered";

            if (BrokenRulesCollection.Count > 0)
                return BrokenRulesCollection[0].Description;

            if (IsValid)
            {
                try
                {
                    foreach (var item in YesNoQuestions)
                    {
                        SaveQuestion(item);
                    }

                    foreach (var item in StringQuestions)
                    {
                        SaveQuestion(item);
                    }

                    SaveQuestion(DueDateQuestion);

                    CreateAlerts();
                    
                }
                catch(Exception ex)
                {
                    return string.Format("Error occurred while saving Message history. {0}", ex.Message);
                }


                return "";
            }
            else
                return "Not in a valid state.";
        }

        /// <summary>
        /// Looks for the record with this QuestionID first among the answers loaded at setup, then
        /// among those created earlier by this method. If one is found, it updates Answer and
        /// HistoryDate and saves it; otherwise it creates and saves a new record and keeps the
        /// saved result in _SavedAnswers.
        /// </summary>
        void SaveQuestion(MyCustomQuestion ynQuestion)
        {
            var existing = _MedicalAnswers.FirstOrDefault(oldAnswer => oldAnswer.QuestionID == ynQuestion.QuestionID)
                ?? _SavedAnswers.FirstOrDefault(oldAnswer => oldAnswer.QuestionID == ynQuestion.QuestionID);

            if (existing != null)
            {
                existing.Answer = ynQuestion.Answer;
                existing.HistoryDate = DateTimer.Now;
                existing = existing.Save();
                return;
            }

            var newMedHistory = TMedicalHistory.NewTMedicalHistory();
            newMedHistory.PatsNumber = PatsNumber;
            newMedHistory.QuestionID = ynQuestion.QuestionID;
            newMedHistory.QuestionText = ynQuestion.QuestionText;
            newMedHistory.Answer = ynQuestion.Answer;
            newMedHistory.OfficeID = TConfig.Current.OfficeId;
            newMedHistory.HistoryDate = DateTimer.Now;
            _SavedAnswers.Add(newMedHistory.Save());

        }



        /// <summary>
        /// Gives every loaded question an entry: its stored answer when one exists with the same
        /// QuestionID, or a new unsaved TMedicalHistory with no answer. Stored answers have their
        /// QuestionText refreshed from the current question before being copied.
        /// </summary>
        static void BeginSetup(MedicalHistoryController controller)
        {
            foreach (var item in controller.MedicalQuestions)
            {
                var existingAnswer = controller._MedicalAnswers.FirstOrDefault(x => x.QuestionID == item.MedQuestionID);

                if (existingAnswer == null)
                {
                    var newMedQuestion = TMedicalHistory.NewTMedicalHistory();
                    newMedQuestion.PatsNumber = controller.PatsNumber;
                    newMedQuestion.QuestionID = item.MedQuestionID;
                    newMedQuestion.QuestionText = item.MedQuestion;


                    AddToList(controller, item, newMedQuestion);
                }
                else
                {
                    //may need to update the question text (in case it has changed)
                    existingAnswer.QuestionText = item.MedQuestion;
                    AddToList(controller, item, existingAnswer);
                }
            }
            

           
        }


        /// <summary>
        /// MedAnswerType is parsed as an integer, and a non-numeric value throws. Example: "2" goes
        /// to StringQuestions, while "3" replaces DueDateQuestion, so only the last Pregnant-type
        /// question is kept. Contact and any unlisted code are skipped.
        /// </summary>
        static void AddToList(MedicalHistoryController controller, TMedicalHistoryQuestion item, TMedicalHistory medQuestion)
        {
            switch (int.Parse(item.MedAnswerType))
            {

                case (int)MedQuestionType.YesNo:
                    controller.YesNoQuestions.Add(medQuestion);
                    break;
                case (int)MedQuestionType.String:
                    controller.StringQuestions.Add(medQuestion);
                    break;
                case (int)MedQuestionType.Pregnant:
                    controller.DueDateQuestion = new MyCustomQuestion(medQuestion);
                    break;
            }
        }

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // DueDateRequired runs DueDateCannotBeEmpty only when its own check passes, so the
            // error comes from the inner rule through a chained context.
            BusinessRules.AddRule(
               new DueDateRequired(_dueDateQuestionProperty,
                                                            new DueDateCannotBeEmpty(_dueDateQuestionProperty))
               );
        }


        private MyCustomQuestion _dueDateQuestion = _dueDateQuestionProperty.DefaultValue;

        /// <summary>
        /// When the patient is marked pregnant and the due-date answer is blank or whitespace, it
        /// executes the inner rule in a chained context; otherwise it adds no result.
        /// </summary>
        public class DueDateRequired : BusinessRule
        {
            public IBusinessRule InnerRule { get; set; }

            public DueDateRequired(Csla.Core.IPropertyInfo PrimaryProperty, IBusinessRule innerRule)
            {
                InputProperties = new List<Csla.Core.IPropertyInfo>() { PrimaryProperty };
                InnerRule = innerRule;
            }

            protected override void Execute(RuleContext context)
            {
                var cont = context.Target as MedicalHistoryController;

                if (cont.IsPregant)
                    if (string.IsNullOrWhiteSpace(cont.DueDateQuestion.Answer))
                    {
                        RuleContext chainedContext = context.GetChainedContext(InnerRule);
                        InnerRule.Execute(chainedContext);
                    }
            }
        }

        /// <summary>
        /// Adds the "Due Date Required" error under the same pregnancy and blank-answer test, so it
        /// also reports the error when run on its own.
        /// </summary>
        public class DueDateCannotBeEmpty : BusinessRule
        {
            public DueDateCannotBeEmpty(Csla.Core.IPropertyInfo primaryProperty)
            : base(primaryProperty)
            {
                InputProperties = new List<Csla.Core.IPropertyInfo>() { PrimaryProperty };
            }

            protected override void Execute(RuleContext context)
            {
                var cont = context.Target as MedicalHistoryController;

                if (cont.IsPregant)
                    if (string.IsNullOrWhiteSpace(cont.DueDateQuestion.Answer))
                    {
                        context.AddErrorResult("Due Date Required");
                    }
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using DPMS.Business.Personal;

namespace DPMS.UI
{
    /// <summary>
    /// The questions of the new patient questionnaire, in their order, each with its control and the patient's
    /// stored answer.
    /// </summary>
    public class MyQuestions : List<MyQuestion>
    {
        private const int QUESTION_REFERRAL = 1008;
        private const int QUESTION_PREVIOUS_DENTIST = 1017;

        /// <summary>
        /// The visible questionnaire questions (only those marked for pre-registration when pre-registering).
        /// A question gets the referral control (1008), the previous dentist control (1017) or the yes/no control; questions of other data types
        /// have no control here and are left out.
        /// </summary>
        public static MyQuestions Get(int patsNumber, bool isPreRegistering)
        {
            var result = new MyQuestions();
            var dataTypes = TCustomDataTypeList.GetAll().ToDictionary(x => x.DataTypeID, x => x.Description);
            var answers = TCustomDataValueList.Get(new TCustomDataValueCriteria() { PatsNumber = patsNumber });

            var designs = TCustomDataDesignList.GetAll()
                .Where(x => x.FeatureID == (int)mdlCustomDataDesign.CustomFeatureType.CUSTOM_FEATURE_NEW_PAT_QUESTIONNAIRES
                            && x.FieldTypeID == (int)mdlCustomDataDesign.CustomFieldType.CUSTOM_FIELD_QUESTION
                            && x.Visible && !x.HideWholeQuestion
                            && (!isPreRegistering || x.IsPreRegistrationQuestion))
                .OrderBy(x => x.OrderIndex);

            foreach (var design in designs)
            {
                string dataType;
                dataTypes.TryGetValue(design.DataTypeID, out dataType);
                ICustomQuestionControl control;
                if (design.FieldID == QUESTION_REFERRAL)
                    control = new Referral(design.Manditory);
                else if (design.FieldID == QUESTION_PREVIOUS_DENTIST)
                    control = new PreviousDentist(design.Manditory);
                else if (dataType == "Yes/No Insurance")
                    control = new UserControls.Insurance(design.Manditory);
                else if (design.DataTypeID == (int)mdlCustomDataDesign.CustomDataType.CUSTOM_DATA_TYPE_YES_NO)
                    control = new QuestionYesNo(design.Manditory);
                else
                    continue;

                var question = new MyQuestion(design, dataType, control) { PatsNumber = patsNumber };
                var stored = answers.FirstOrDefault(x => x.FieldID == design.FieldID);
                if (stored != null)
                    question.Answer = stored.Value;
                result.Add(question);
            }
            return result;
        }

        public bool IsValid()
        {
            return this.All(x => x.IsValid);
        }
    }
}

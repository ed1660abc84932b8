/*
 * Pairs a patient database field definition with the patient's stored answer. The question
 * metadata is read from the field, and the answer is read and written through the answer record.
 * For dropdown fields, the constructor also builds the sorted list of choices.
 */
using System.Collections.Generic;
using System.Linq;
using DPMS.Extensions;
using Csla;

namespace DPMS.Business.Personal
{
    public class PatientDatabaseItem
    {
        private TPDField _FieldSource;
        private TPDDatum _AnswerSource;
        private List<string> _ComboAnswers;

        /// <summary>
        /// Falls back to "Unknown System" when the system value has no description.
        /// </summary>
        public string System { get { return _FieldSource.System.GetDescription() ?? "Unknown System"; } }
        public int FieldID { get { return _FieldSource.FieldID; } }
        public string GroupName { get { return _FieldSource.GroupName; } }
        public PatientDatabaseType AnswerType { get { return _FieldSource.AnswerType; } }
        public int Order { get { return _FieldSource.FieldOrder.GetValueOrDefault(); } }
        public List<string> ComboAnswers { get { return _ComboAnswers; } }
        public string Question { get { return _FieldSource.FieldName; } }
        public bool IsNew { get { return _AnswerSource.IsNew; } }

        public string AnswerAsString
        {
            get
            {
                return _AnswerSource.PDData;
            }
            set
            {
                _AnswerSource.PDData = value;
            }
        }
        public bool AnswerAsBool
        {
            get
            {
                // Only the exact text "Yes" is true; "No", null, empty or any other text reads as
                // false.
                return _AnswerSource.PDData == "Yes";
            }
            set
            {
                _AnswerSource.PDData = value ? "Yes" : "No";
            }
        }

        public PatientDatabaseItem(TPDField Field, TPDDatum Answer)
        {
            // Throws before anything is stored if the field and the answer have different
            // FieldIDs.
            if (Field.FieldID != Answer.FieldID)
            {
                throw new global::System.InvalidOperationException(string.Format("FieldIDs must match: FieldID:{0} AnswerID:{1}", Field.FieldID, Answer.Id));
            }
            _FieldSource = Field;
            _AnswerSource = Answer;
            if (Field.AnswerType == PatientDatabaseType.DropdownList)
            {
                var selectedAnswers = TPDcboAnswerList.Get(new TPDcboAnswerCriteria() { CboFieldID = Field.FieldID });
                // A non-blank saved answer missing from the loaded choices (case-sensitive match)
                // is appended as a new, unsaved choice, so the current value still appears in the
                // sorted list.
                if (!string.IsNullOrWhiteSpace(Answer.PDData) && selectedAnswers.FirstOrDefault(x => string.Equals(x.CboAnswerText, Answer.PDData, global::System.StringComparison.CurrentCulture)) == null)
                {
                    TPDcboAnswer newAnswer = TPDcboAnswer.NewTPDcboAnswer();
                    newAnswer.CboAnswerText = Answer.PDData;
                    selectedAnswers.Add(newAnswer);
                }

                _ComboAnswers = selectedAnswers.OrderBy(x => x.CboAnswerText).Select(x => x.CboAnswerText).ToList();
            }
            else
            {
                _ComboAnswers = new List<string>();
            }
        }

        public void Save()
        {
            // Csla's Save returns a new object, so the reference is replaced; without this, later
            // edits would go to the old instance.
            _AnswerSource = _AnswerSource.Save();
        }
    }
}

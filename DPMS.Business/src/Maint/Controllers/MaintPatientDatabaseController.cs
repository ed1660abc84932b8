/*
 * Keeps the state for maintaining patient database questions: the list of selectable systems and
 * answer types comes from enum values, and the questions come from the data layer for the selected
 * system. The constructor calls InitSystem, which goes through SetSystem and LoadSystem, so
 * questions and categories are loaded for the default system before the constructor returns.
 * Categories are rebuilt from the questions' group names each time a system is loaded.
 * CreateNewQuestion builds an unsaved question for the current system, ordered after the loaded
 * ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using DPMS.Business.Personal;

namespace DPMS.Business.Maint.Controllers
{
    public class MaintPatientDatabaseController : INotifyPropertyChanged
    {

        //
        //  Public Members
        //

        public PatientDatabaseSystem System { get; private set; }
        public List<PatientDatabaseSystem> Systems { get; private set; }
        /// <summary>
        /// Only Questions raises PropertyChanged when it is replaced; System and Categories change
        /// without notification, so bindings to them do not refresh after SetSystem.
        /// </summary>
        private List<TPDField> _Questions; public List<TPDField> Questions { get { return _Questions; } private set { _Questions = value; OnPropertyChanged(nameof(Questions)); } }
        public List<PatientDatabaseType> QuestionTypes { get; private set; }
        public List<string> Categories { get; private set; }

        //
        //  Constructors
        //

        public MaintPatientDatabaseController()
        {

            // assign default values

            System = PatientDatabaseSystem.PatientDatabase;
            // Setting Questions raises PropertyChanged here, before any handler can have
            // subscribed.
            Questions = new List<TPDField>();

            // initialize values
            InitSystem();
            InitQuestionTypes();
            InitCategories();

        }

        //
        //  Public Methods
        //

        public void SetSystem(PatientDatabaseSystem NewSystem)
        {
            System = NewSystem;

            // Reloads Questions and Categories for the new system, discarding the previously
            // loaded list.
            LoadSystem(System);
        }

        public TPDcboAnswerList GetChoices(TPDField Question)
        {

            // Only dropdown questions look up stored choices; every other answer type gets a new
            // empty list without querying by FieldID.
            if (Question.AnswerType != PatientDatabaseType.DropdownList)
            {
                return TPDcboAnswerList.NewList();
            }

            return TPDcboAnswerList.GetByFieldID(Question.FieldID);

        }

        public TPDField CreateNewQuestion()
        {

            // The new field is not added to Questions, so two calls without a reload return the
            // same FieldOrder.
            var Field = TPDField.NewTPDField();

            Field.System = System;

            // Questions without a FieldOrder are skipped. For orders 0, 2 and 5 plus one null, the
            // new field gets 6; if none has an order, it gets 0.
            var Fields = Questions.Where(x => x.FieldOrder.HasValue);

            if (Fields.Any())
            {
                // fields exist
                var FOrder = Fields.Max(x => x.FieldOrder.Value) + 1;

                Field.FieldOrder = FOrder;
                
            }
            else
            {
                // no fields exist

                Field.FieldOrder = 0;

            }
            
            return Field;

        }

        //
        //  Private Members
        //

        private void InitSystem()
        {

            Systems = new List<PatientDatabaseSystem>();

            var Vals = Enum.GetValues(typeof(PatientDatabaseSystem)).Cast<PatientDatabaseSystem>();

            Systems.AddRange(Vals);

            SetSystem(PatientDatabaseSystem.PatientDatabase);

        }

        private void LoadSystem(PatientDatabaseSystem SystemToLoad)
        {

            var AllFields = TPDFieldList.GetBySystem(SystemToLoad);

            Questions = AllFields.ToList();

            InitCategories();

        }

        private void InitQuestionTypes()
        {

            QuestionTypes = new List<PatientDatabaseType>();

            var Vals = Enum.GetValues(typeof(PatientDatabaseType)).Cast<PatientDatabaseType>();

            QuestionTypes.AddRange(Vals);

        }

        private void InitCategories()
        {
            // Distinct keeps the first occurrence of each group name and compares them
            // case-sensitively; a null GroupName would appear once as null.
            Categories = Questions.Select(x => x.GroupName).Distinct().ToList();

        }

        /// <summary>
        ///  Notifies the binding object that a property in the view model has been changed.
        /// </summary>
        private void OnPropertyChanged([CallerMemberName] string PropertyName = null)
        {
            // A blank property name is dropped instead of being raised.
            if (!string.IsNullOrWhiteSpace(PropertyName))
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(PropertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

    }
}

#pragma warning disable 1591
using Pritavik.Data.SmileLink;
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using DPMS.Business.Maint;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using ADOHelper = DPMS.Business.ADOHelper;

namespace DPMS.Business.Clinical
{
    /// <summary>
    /// Business object for one question in tMedicalHistoryQuestions. Its key is supplied by the
    /// caller rather than generated, and the loaded key is kept in OriginalMedQuestionID so that a
    /// changed key can still find the old row on update.
    /// </summary>
    [System.Serializable]
    public class TMedicalHistoryQuestion : BusinessBase<TMedicalHistoryQuestion>, Interfaces.ICRUD
    {
        #region Business Rules

        /// <summary>
        /// Override to add validation rules.
        /// </summary>
        /// <returns>If true, method inhibits the adding of the default validation rules.</returns>
        protected bool AddBusinessValidationRules()
        {
            // Returning true would skip all four Required and MaxLength rules below.
            return false;
        }

        /// <summary>
        /// Allows the set up of Object-Level Authorization Rules.
        /// </summary> 
        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion Business Rules

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TMedicalHistoryQuestion"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TMedicalHistoryQuestion"/> object.</returns>
        public static TMedicalHistoryQuestion NewTMedicalHistoryQuestion()
        {
            return DataPortal.Create<TMedicalHistoryQuestion>();
        }

        /// <summary>
        ///  Factory method. Loads a <see cref="TMedicalHistoryQuestion" /> object, based on given parameters, from the database.
        /// </summary>
        /// <param name="medQuestionID">The MedQuestionID parameter of the TMedicalHistoryQuestion to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TMedicalHistoryQuestion"/> object.</returns>
        public static TMedicalHistoryQuestion GetByMedQuestionID(int medQuestionID)
        {
            return DataPortal.Fetch<TMedicalHistoryQuestion>(new TMedicalHistoryQuestionCriteria { MedQuestionID = medQuestionID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TMedicalHistoryQuestion" /> object, based on given parameters, from the database.
        /// </summary>
        /// <param name="medQuestionID">The MedQuestionID of the TMedicalHistoryQuestion to delete.</param>
        public static void DeleteTMedicalHistoryQuestion(int medQuestionID)
        {
            DataPortal.Delete<TMedicalHistoryQuestion>(new TMedicalHistoryQuestionCriteria { MedQuestionID = medQuestionID });
        }

        #endregion Factory Methods

        #region Constructors

        private TMedicalHistoryQuestion()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets the key through BypassPropertyChecks, so no rules run and OriginalMedQuestionID
        /// stays 0.
        /// </summary>
        internal TMedicalHistoryQuestion(int medQuestionID)
        {
            using (BypassPropertyChecks)
            {
                _medQuestionID = medQuestionID;
            }
        }

        internal TMedicalHistoryQuestion(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion Constructors

        #region Add[BusinessRules] Method

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            if (AddBusinessValidationRules()) return;

            // Question text is required and at most 100 characters, and the answer type is
            // required and at most 50. Empty strings fail Required.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_medQuestionProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_medQuestionProperty, 100));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_medAnswerTypeProperty));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_medAnswerTypeProperty, 50));
        }

        #endregion Add[BusinessRules] Method

        #region Properties

        /// <summary>
        /// The question ID has a public setter because it is not an identity. The caller chooses
        /// it, and it may be changed after loading.
        /// </summary>
        private static readonly PropertyInfo<int> _medQuestionIDProperty = RegisterProperty<int>(p => p.MedQuestionID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Holds the key as it is in the database, so an update can still locate the row after
        /// MedQuestionID changes.
        /// </summary>
        private static readonly PropertyInfo<int> _originalMedQuestionIDProperty = RegisterProperty<int>(p => p.OriginalMedQuestionID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _medQuestionProperty = RegisterProperty<string>(p => p.MedQuestion, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _medAnswerTypeProperty = RegisterProperty<string>(p => p.MedAnswerType, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _medAlertProperty = RegisterProperty<bool>(p => p.MedAlert, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<bool> _medDeletedProperty = RegisterProperty<bool>(p => p.MedDeleted, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Unlike in TMedicalHistory, Dtmodfd here is nullable and defaults to null.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        private int _medQuestionID = _medQuestionIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the Pk <see cref="TMedicalHistoryQuestion.MedQuestionID"/> property.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
        public int MedQuestionID
        {
            get { return GetProperty(_medQuestionIDProperty, _medQuestionID); }
            set { SetProperty(_medQuestionIDProperty, ref _medQuestionID, value); }
        }
        private int _originalMedQuestionID = _originalMedQuestionIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.OriginalMedQuestionID"/> property.
		/// </summary>
		internal int OriginalMedQuestionID
        {
            get { return GetProperty(_originalMedQuestionIDProperty, _originalMedQuestionID); }
            set { SetProperty(_originalMedQuestionIDProperty, ref _originalMedQuestionID, value); }
        }
        private string _medQuestion = _medQuestionProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.MedQuestion"/> property.
		/// </summary>
		public string MedQuestion
        {
            get { return GetProperty(_medQuestionProperty, _medQuestion); }
            set { SetProperty(_medQuestionProperty, ref _medQuestion, value); }
        }
        private string _medAnswerType = _medAnswerTypeProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.MedAnswerType"/> property.
		/// </summary>
		public string MedAnswerType
        {
            get { return GetProperty(_medAnswerTypeProperty, _medAnswerType); }
            set { SetProperty(_medAnswerTypeProperty, ref _medAnswerType, value); }
        }
        private bool _medAlert = _medAlertProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.MedAlert"/> property.
		/// </summary>
		public bool MedAlert
        {
            get { return GetProperty(_medAlertProperty, _medAlert); }
            set { SetProperty(_medAlertProperty, ref _medAlert, value); }
        }
        private bool _medDeleted = _medDeletedProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.MedDeleted"/> property.
		/// </summary>
		public bool MedDeleted
        {
            get { return GetProperty(_medDeletedProperty, _medDeleted); }
            set { SetProperty(_medDeletedProperty, ref _medDeleted, value); }
        }
        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.Dtmodfd"/> property.
		/// </summary>
		public DateTime? Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistoryQuestion.OfficeID"/> property.
		/// </summary>
		public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion Properties

        #region Loaders

        /// <summary>
        ///  Loads the business object properties from the reader.
        /// </summary>
        /// <param name="reader">A <see cref="SafeDataReader"/> object containing the loaded properties of the object.</param>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                // Both fields are read from the same column, so right after a load the two IDs are
                // equal and an update takes the plain UPDATE path.
                _medQuestionID = reader.GetInt32("MedQuestionID");
                _originalMedQuestionID = reader.GetInt32("MedQuestionID");
                _medQuestion = reader.GetString("MedQuestion");
                _medAnswerType = reader.GetString("MedAnswerType");
                _medAlert = reader.GetBoolean("MedAlert");
                _medDeleted = reader.GetBoolean("MedDeleted");
                // A NULL dtmodfd stays null, and the other columns are read without null checks.
                _dtmodfd = reader.IsDBNull("dtmodfd") ? (DateTime?)null : reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
            }
            // Marks the loaded object as old, so Save updates instead of inserting a second row
            // with the same key.
            MarkOld();
        }

        #endregion Loaders

        #region Datbase Connections

        #region Data Access

        /// <summary>
        /// Creates a new <see cref="TMedicalHistoryQuestion"/> object and checks its rules.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TMedicalHistoryQuestion"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TMedicalHistoryQuestionCriteria criteria)
        {
            // Fetches the first row matching the criteria, with the WHERE values bound as
            // parameters.
            var sql = $@"SELECT [MedQuestionID], [MedQuestion], [MedAnswerType], [MedAlert], [MedDeleted], [dtmodfd], [OfficeID] FROM [dbo].[tMedicalHistoryQuestions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (dataReader.Read())
                        {
                            Map(dataReader);
                        }
                        else
                        {
                            throw new Exception($"The record was not found in 'tMedicalHistoryQuestions' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Insert a new <see cref="TMedicalHistoryQuestion"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false;
            // OnInserting overwrites OfficeID and Dtmodfd before they are bound, and it never
            // cancels the insert.
            OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The caller's MedQuestionID is inserted as given, so a duplicate key fails in the
                // database if the column is unique.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tMedicalHistoryQuestions] ([MedQuestionID], [MedQuestion], [MedAnswerType], [MedAlert], [MedDeleted], [dtmodfd], [OfficeID]) VALUES (@MedQuestionID, @MedQuestion, @MedAnswerType, @MedAlert, @MedDeleted, @dtmodfd, @OfficeID)", connection))
                {
                    command.Parameters.AddWithValue("@MedQuestionID", MedQuestionID);
                    command.Parameters.AddWithValue("@MedQuestion", MedQuestion);
                    command.Parameters.AddWithValue("@MedAnswerType", MedAnswerType);
                    command.Parameters.AddWithValue("@MedAlert", MedAlert);
                    command.Parameters.AddWithValue("@MedDeleted", MedDeleted);
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    var result = command.ExecuteNonQuery();
                    // Zero rows inserted is reported with the same concurrency exception used by
                    // update and delete.
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // After a successful insert the original key matches the current one, so a
                    // later update changes this row in place.
                    _originalMedQuestionID = MedQuestionID;
                }
            }
        }

        /// <summary>
        ///  Updates in the database all changes made to the <see cref="TMedicalHistoryQuestion"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // When the key has changed, the row is moved: a copy is inserted under the new key,
            // children are updated, and the old key's row is deleted. This runs inside the
            // transaction scope, so a failure rolls back all of these steps.
            if (OriginalMedQuestionID != MedQuestionID)
            {
                // The object initializer uses the private constructor, so the copy is new. Its
                // Save goes through DataPortal_Insert, which replaces OfficeID and Dtmodfd with
                // fresh values.
                var saved = new TMedicalHistoryQuestion
                {
                    MedQuestionID = MedQuestionID,
                    MedQuestion = MedQuestion,
                    MedAnswerType = MedAnswerType,
                    MedAlert = MedAlert,
                    MedDeleted = MedDeleted,
                    OfficeID = OfficeID
                };
                if (Dtmodfd != null) saved.Dtmodfd = Dtmodfd.Value;
                saved = saved.Save();
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Children are saved after the new key row exists and before the old one is
                    // deleted, so children that point at the key never lose their target row.
                    FieldManager.UpdateChildren(this, connection);
                }
                var criteria = new TMedicalHistoryQuestionCriteria { MedQuestionID = OriginalMedQuestionID };
                // If the old row is already gone, this delete throws and the transaction rolls
                // back the insert as well.
                DataPortal_Delete(criteria);
                // This instance itself is never reloaded from the saved copy. Only its original
                // key is moved forward.
                OriginalMedQuestionID = MedQuestionID;
                return;
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Matches on the original key, so the SET can change MedQuestionID itself. The
                // trailing SELECT does not affect the row count that ExecuteNonQuery returns.
                using (var command = new SqlCommand("UPDATE [dbo].[tMedicalHistoryQuestions]  SET [MedQuestionID] = @MedQuestionID, [MedQuestion] = @MedQuestion, [MedAnswerType] = @MedAnswerType, [MedAlert] = @MedAlert, [MedDeleted] = @MedDeleted, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [MedQuestionID] = @OriginalMedQuestionID; SELECT [MedQuestionID] FROM [dbo].[tMedicalHistoryQuestions] WHERE [MedQuestionID] = @OriginalMedQuestionID", connection))
                {
                    // Dtmodfd is not restamped on update, so it keeps whatever value the object
                    // already holds.
                    command.Parameters.AddWithValue("@OriginalMedQuestionID", OriginalMedQuestionID);
                    command.Parameters.AddWithValue("@MedQuestionID", MedQuestionID);
                    command.Parameters.AddWithValue("@MedQuestion", MedQuestion);
                    command.Parameters.AddWithValue("@MedAnswerType", MedAnswerType);
                    command.Parameters.AddWithValue("@MedAlert", MedAlert);
                    command.Parameters.AddWithValue("@MedDeleted", MedDeleted);
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    var result = command.ExecuteNonQuery();
                    // Zero rows means the original key no longer exists in the table.
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // Keeps the tracked key in step with the row's key after the update.
                    _originalMedQuestionID = MedQuestionID;
                }
            }
        }

        /// <summary>
        ///  Self deletes the <see cref="TMedicalHistoryQuestion"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalMedQuestionID, so a changed key that has not been saved still
            // targets the stored row.
            DataPortal_Delete(new TMedicalHistoryQuestionCriteria(_originalMedQuestionID));
        }

        /// <summary>
        ///  Deletes the <see cref="TMedicalHistoryQuestion"/> object in the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TMedicalHistoryQuestionCriteria criteria)
        {
            var sql = $@"DELETE FROM [dbo].[tMedicalHistoryQuestions] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // A delete that matches nothing throws, so deleting the same question twice
                    // fails.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion Data Access

        #region Pre/Post Handlers

        /// <summary>
        ///  Handle the BeforeSave event.
        /// </summary>
        /// <param name="cancel">If true, the Save method should cancel both save and the operation of the value of the SaveAndLeave property should be ignored.</param>
        private void OnInserting(ref bool cancel)
        {
            //get the configured office ID for system
            OfficeID = TConfig.Current.OfficeId;
            //get the dtmodfd
            Dtmodfd = DateTimer.Now;
        }
        
        #endregion Pre/Post Handlers

        #endregion Datbase Connections

        #region Exists Business Method
        
        /// <summary>
        /// Determines whether a <see cref="TMedicalHistoryQuestion"/> object exists in the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The exists criteria.</param>
        /// <returns></returns>
        public static bool Exists(TMedicalHistoryQuestionCriteria criteria)
        {
            // Existence is checked by ExistsCommand against the given criteria, without loading
            // the object.
            return ExistsCommand.Execute(criteria);
        }

        #endregion Exists Business Method
        
        #region SaveForRecordSet Support

        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            // Meets the ICRUD interface. Callers should keep the instance Save returns.
            return Save();
        }

        #endregion SaveForRecordSet Support
    }
}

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
    /// Business object for one patient's answer to one medical history question, stored as a row of
    /// tMedicalHistory. Insert stamps the modification time and office, update stamps the time
    /// again, and HistoryID comes from the database identity.
    /// </summary>
    [System.Serializable]
    public class TMedicalHistory : BusinessBase<TMedicalHistory>, Interfaces.ICRUD
    {
        #region Prop

        /// <summary>
        /// Plain field outside the CSLA property system, so it is never persisted, validated or
        /// tracked for dirtiness.
        /// </summary>
        private string _UnboundAnswer;
        /// <summary>
        /// Plain field like _UnboundAnswer, never read from or written to tMedicalHistory.
        /// </summary>
        private string _QuestionText;

        public string QuestionText
        {
            get { return _QuestionText; }
            set { _QuestionText = value; }
        }

        public string UnboundAnswer
        {
            get { return _UnboundAnswer; }
            set { _UnboundAnswer = value; }
        }

        #endregion Prop

        #region Business Rules

        /// <summary>
        /// Override to add validation rules.
        /// </summary>
        /// <returns>If true, method inhibits the adding of the default validation rules.</returns>
        protected bool AddBusinessValidationRules()
        {
            // Returning true would make AddBusinessRules skip the MaxLength rule on Answer.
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
        /// Factory method. Creates a new <see cref="TMedicalHistory"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TMedicalHistory"/> object.</returns>
        public static TMedicalHistory NewTMedicalHistory()
        {
            return DataPortal.Create<TMedicalHistory>();
        }

        /// <summary>
        ///  Factory method. Loads a <see cref="TMedicalHistory" /> object, based on given parameters, from the database.
        /// </summary>
        /// <param name="historyID">The HistoryID parameter of the TMedicalHistory to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TMedicalHistory"/> object.</returns>
        public static TMedicalHistory GetByHistoryID(int historyID)
        {
            return DataPortal.Fetch<TMedicalHistory>(new TMedicalHistoryCriteria { HistoryID = historyID });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TMedicalHistory" /> object, based on given parameters, from the database.
        /// </summary>
        /// <param name="historyID">The HistoryID of the TMedicalHistory to delete.</param>
        public static void DeleteTMedicalHistory(int historyID)
        {
            DataPortal.Delete<TMedicalHistory>(new TMedicalHistoryCriteria { HistoryID = historyID });
        }

        #endregion Factory Methods

        #region Constructors

        private TMedicalHistory()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets the key through BypassPropertyChecks, so no rules run and the object is not marked
        /// dirty by this assignment.
        /// </summary>
        internal TMedicalHistory(int historyID)
        {
            using (BypassPropertyChecks)
            {
                _historyID = historyID;
            }
        }

        /// <summary>
        /// Builds the object from a reader row, and Map marks it old so the next Save runs an
        /// update rather than an insert.
        /// </summary>
        internal TMedicalHistory(SafeDataReader reader)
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

            // Base rules are always added, and only the Answer length rule depends on this switch.
            if (AddBusinessValidationRules()) return;

             
            // Answer is limited to 150 characters, so a 151-character answer leaves the object
            // invalid and Save refuses it. A null or empty answer passes this rule.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_answerProperty, 150));
        }

        #endregion Add[BusinessRules] Method

        #region Properties

        /// <summary>
        /// PrivateField relationship means each value lives in the backing field declared beside
        /// its property, and GetProperty and SetProperty read and write that field.
        /// </summary>
        private static readonly PropertyInfo<int> _historyIDProperty = RegisterProperty<int>(p => p.HistoryID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// HistoryDate is the only nullable column here, and it defaults to null rather than
        /// DateTime.MinValue.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _historyDateProperty = RegisterProperty<DateTime?>(p => p.HistoryDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _questionIDProperty = RegisterProperty<int>(p => p.QuestionID, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _answerProperty = RegisterProperty<string>(p => p.Answer, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// The DataObjectField attribute marks HistoryID as primary key and identity, so it is only
        /// assigned from the database after insert.
        /// </summary>
        private int _historyID = _historyIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the Pk <see cref="TMedicalHistory.HistoryID"/> property.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
        public int HistoryID
        {
            get { return GetProperty(_historyIDProperty, _historyID); }
            // The setter is internal, because outside code should not choose the identity value.
            internal set { SetProperty(_historyIDProperty, ref _historyID, value); }
        }
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.PatsNumber"/> property.
		/// </summary>
		public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }
        private DateTime? _historyDate = _historyDateProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.HistoryDate"/> property.
		/// </summary>
		public DateTime? HistoryDate
        {
            get { return GetProperty(_historyDateProperty, _historyDate); }
            set { SetProperty(_historyDateProperty, ref _historyDate, value); }
        }
        private int _questionID = _questionIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.QuestionID"/> property.
		/// </summary>
		public int QuestionID
        {
            get { return GetProperty(_questionIDProperty, _questionID); }
            set { SetProperty(_questionIDProperty, ref _questionID, value); }
        }
        private string _answer = _answerProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.Answer"/> property.
		/// </summary>
		public string Answer
        {
            get { return GetProperty(_answerProperty, _answer); }
            set { SetProperty(_answerProperty, ref _answer, value); }
        }
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.Dtmodfd"/> property.
		/// </summary>
		public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
		/// Gets or sets the <see cref="TMedicalHistory.OfficeID"/> property.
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
                // Columns are read by name, so renaming a column in the SELECT statements breaks
                // this mapping.
                _historyID = reader.GetInt32("HistoryID");
                _patsNumber = reader.GetInt32("PatsNumber");
                // A NULL HistoryDate is kept as null, and every other column is read without a
                // null check.
                _historyDate = reader.IsDBNull("HistoryDate") ? (DateTime?)null : reader.GetDateTime("HistoryDate");
                _questionID = reader.GetInt32("QuestionID");
                _answer = reader.GetString("Answer");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
            }
            // Without MarkOld the loaded object would still count as new, and Save would insert a
            // duplicate row.
            MarkOld();
        }

        #endregion Loaders

        #region Datbase Connections

        #region Data Access

        /// <summary>
        /// Creates a new <see cref="TMedicalHistory"/> object and checks its rules.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Running the rules at creation time lets broken rules show before the user edits
            // anything.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TMedicalHistory"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TMedicalHistoryCriteria criteria)
        {
            // The WHERE clause is built from the values set on the criteria, and its values are
            // bound as parameters. Only the first matching row is mapped.
            var sql = $@"SELECT [HistoryID], [PatsNumber], [HistoryDate], [QuestionID], [Answer], [dtmodfd], [OfficeID] FROM [dbo].[tMedicalHistory] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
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
                            // A fetch that finds no row throws, rather than returning an empty
                            // object.
                            throw new Exception($"The record was not found in 'tMedicalHistory' using the following criteria: {criteria}.");
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Insert a new <see cref="TMedicalHistory"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false;
            // OnInserting stamps Dtmodfd and OfficeID before the parameters are read, so the
            // stamped values are the ones written. It never sets cancel.
            OnInserting(ref cancel);
            if (cancel)
            {
                return;
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The trailing SELECT returns the new identity through SCOPE_IDENTITY, which
                // ignores identities created by triggers on other tables.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tMedicalHistory] ([PatsNumber], [HistoryDate], [QuestionID], [Answer], [dtmodfd], [OfficeID]) VALUES (@PatsNumber, @HistoryDate, @QuestionID, @Answer, @dtmodfd, @OfficeID); SELECT [HistoryID] FROM [dbo].[tMedicalHistory] WHERE HistoryID = SCOPE_IDENTITY()", connection))
                {
                    command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    // NullCheck turns a null HistoryDate into a parameter value ADO.NET can send.
                    // A plain null would leave the parameter unsupplied.
                    command.Parameters.AddWithValue("@HistoryDate", ADOHelper.NullCheck(HistoryDate));
                    command.Parameters.AddWithValue("@QuestionID", QuestionID);
                    command.Parameters.AddWithValue("@Answer", Answer);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // If no row comes back, HistoryID keeps its earlier value, usually 0.
                        if (dataReader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                                _historyID = dataReader.GetInt32("HistoryID");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Updates in the database all changes made to the <see cref="TMedicalHistory"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false;
            // Only Dtmodfd is refreshed on update, so OfficeID keeps the office that first
            // inserted the row.
            OnUpdating(ref cancel);
            if (cancel)
            {
                return;
            }
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("UPDATE [dbo].[tMedicalHistory]  SET [PatsNumber] = @PatsNumber, [HistoryDate] = @HistoryDate, [QuestionID] = @QuestionID, [Answer] = @Answer, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [HistoryID] = @HistoryID", connection))
                {
                    command.Parameters.AddWithValue("@HistoryID", HistoryID);
                    command.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    command.Parameters.AddWithValue("@HistoryDate", ADOHelper.NullCheck(HistoryDate));
                    command.Parameters.AddWithValue("@QuestionID", QuestionID);
                    command.Parameters.AddWithValue("@Answer", Answer);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero affected rows means no row with this HistoryID exists any more, so
                        // the save fails rather than passing silently.
                        if (dataReader.RecordsAffected == 0)
                        {
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        }
                        if (dataReader.Read())
                        {
                            using (BypassPropertyChecks)
                            {
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        ///  Self deletes the <see cref="TMedicalHistory"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by this object's own key, so an object that was never inserted (HistoryID 0)
            // gets the concurrency exception below.
            DataPortal_Delete(new TMedicalHistoryCriteria(_historyID));
        }

        /// <summary>
        ///  Deletes the <see cref="TMedicalHistory"/> object in the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TMedicalHistoryCriteria criteria)
        {
            var sql = $@"DELETE FROM [dbo].[tMedicalHistory] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    var result = command.ExecuteNonQuery();
                    // A delete that matches nothing throws the same concurrency exception, so
                    // deleting an already deleted record fails.
                    if (result == 0)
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
            // DateTimer.Now is used rather than DateTime.Now, so every stamp shares the
            // application's clock source.
            var now = DateTimer.Now;
            Dtmodfd = now;
            // The office is taken from the current configuration at insert, overwriting any value
            // set by the caller.
            OfficeID = TConfig.Current.OfficeId;
        }

        /// <summary>
        ///  Handle the BeforeUpdate event.
        /// </summary>
        /// <param name="cancel">If true, the Save method should cancel both save and the operation of the value of the SaveAndLeave property should be ignored.</param>
        private void OnUpdating(ref bool cancel)
        {
            var now = DateTimer.Now;
            Dtmodfd = now;
        }
        
        #endregion Pre/Post Handlers

        #endregion Datbase Connections

        #region Exists Business Method
        
        /// <summary>
        /// Determines whether a <see cref="TMedicalHistory"/> object exists in the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The exists criteria.</param>
        /// <returns></returns>
        public static bool Exists(TMedicalHistoryCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion Exists Business Method
        
        #region SaveForRecordSet Support

        /// <summary>
        /// Meets the ICRUD interface. Save returns a new instance, and callers must use it rather
        /// than the old reference.
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion SaveForRecordSet Support
    }
}

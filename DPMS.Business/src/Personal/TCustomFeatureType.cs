using System;
using System.ComponentModel;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

using System.Data;
using System.Data.SqlTypes;


namespace DPMS.Business.Personal
{
    /// <summary>
    /// TCustomFeatureType business object.
    /// </summary>
    [Serializable]
    public class TCustomFeatureType : BusinessBase<TCustomFeatureType>, ICustomFeatureType, ICRUD
    {
        #region Business Properties
        /// <summary>
        /// Maintains metadata about <see cref="FeatureID"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _featureIDProperty = RegisterProperty<string>(p => p.FeatureID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Feature ID.
        /// </summary>
        /// <value>The Feature ID.</value>
        [DataObjectField(true, false)]
        public string FeatureID
        {
            get { return GetProperty<string>(_featureIDProperty, _featureID); }
            set { SetProperty<string>(_featureIDProperty, ref _featureID, value); }
        }
        private string _featureID = _featureIDProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="OriginalFeatureID"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _originalFeatureIDProperty = RegisterProperty<string>(p => p.OriginalFeatureID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the original Feature ID.
        /// </summary>
        /// <value>The original Feature ID.</value>
        internal string OriginalFeatureID
        {
            get { return GetProperty<string>(_originalFeatureIDProperty, _originalFeatureID); }
            set { SetProperty<string>(_originalFeatureIDProperty, ref _originalFeatureID, value); }
        }
        private string _originalFeatureID = _originalFeatureIDProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="FeatureName"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _featureNameProperty = RegisterProperty<string>(p => p.FeatureName, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Feature Name.
        /// </summary>
        /// <value>The Feature Name.</value>
        public string FeatureName
        {
            get { return GetProperty<string>(_featureNameProperty, _featureName); }
            set { SetProperty<string>(_featureNameProperty, ref _featureName, value); }
        }
        private string _featureName = _featureNameProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="StartLeft"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _startLeftProperty = RegisterProperty<int>(p => p.StartLeft, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Start Left.
        /// </summary>
        /// <value>The Start Left.</value>
        public int StartLeft
        {
            get { return GetProperty<int>(_startLeftProperty, _startLeft); }
            set { SetProperty<int>(_startLeftProperty, ref _startLeft, value); }
        }
        private int _startLeft = _startLeftProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="StartTop"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _startTopProperty = RegisterProperty<int>(p => p.StartTop, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Start Top.
        /// </summary>
        /// <value>The Start Top.</value>
        public int StartTop
        {
            get { return GetProperty<int>(_startTopProperty, _startTop); }
            set { SetProperty<int>(_startTopProperty, ref _startTop, value); }
        }
        private int _startTop = _startTopProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="ScreenWidth"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _screenWidthProperty = RegisterProperty<int>(p => p.ScreenWidth, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the screen Width.
        /// </summary>
        /// <value>The screen Width.</value>
        public int ScreenWidth
        {
            get { return GetProperty<int>(_screenWidthProperty, _screenWidth); }
            set { SetProperty<int>(_screenWidthProperty, ref _screenWidth, value); }
        }
        private int _screenWidth = _screenWidthProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="Delimeter"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _delimeterProperty = RegisterProperty<int>(p => p.Delimeter, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Delimeter.
        /// </summary>
        /// <value>The Delimeter.</value>
        public int Delimeter
        {
            get { return GetProperty<int>(_delimeterProperty, _delimeter); }
            set { SetProperty<int>(_delimeterProperty, ref _delimeter, value); }
        }
        private int _delimeter = _delimeterProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="Alignment"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _alignmentProperty = RegisterProperty<int>(p => p.Alignment, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Alignment.
        /// </summary>
        /// <value>The Alignment.</value>
        public int Alignment
        {
            get { return GetProperty<int>(_alignmentProperty, _alignment); }
            set { SetProperty<int>(_alignmentProperty, ref _alignment, value); }
        }
        private int _alignment = _alignmentProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="QuestionsGap"/> property.
        /// </summary>
        private static readonly PropertyInfo<string> _questionsGapProperty = RegisterProperty<string>(p => p.QuestionsGap, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Questions Gap.
        /// </summary>
        /// <value>The Questions Gap.</value>
        public string QuestionsGap
        {
            get { return GetProperty<string>(_questionsGapProperty, _questionsGap); }
            set { SetProperty<string>(_questionsGapProperty, ref _questionsGap, value); }
        }
        private string _questionsGap = _questionsGapProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="QuestionAnswerGap"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _questionAnswerGapProperty = RegisterProperty<int>(p => p.QuestionAnswerGap, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Question Answer Gap.
        /// </summary>
        /// <value>The Question Answer Gap.</value>
        public int QuestionAnswerGap
        {
            get { return GetProperty<int>(_questionAnswerGapProperty, _questionAnswerGap); }
            set { SetProperty<int>(_questionAnswerGapProperty, ref _questionAnswerGap, value); }
        }
        private int _questionAnswerGap = _questionAnswerGapProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="ShowQuestionNumber"/> property.
        /// </summary>
        private static readonly PropertyInfo<bool> _showQuestionNumberProperty = RegisterProperty<bool>(p => p.ShowQuestionNumber, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Show Question Number.
        /// </summary>
        /// <value>The Show Question Number.</value>
        public bool ShowQuestionNumber
        {
            get { return GetProperty<bool>(_showQuestionNumberProperty, _showQuestionNumber); }
            set { SetProperty<bool>(_showQuestionNumberProperty, ref _showQuestionNumber, value); }
        }
        private bool _showQuestionNumber = _showQuestionNumberProperty.DefaultValue;
        /// <summary>
        /// Maintains metadata about <see cref="MaxQuestion"/> property.
        /// </summary>
        private static readonly PropertyInfo<int> _maxQuestionProperty = RegisterProperty<int>(p => p.MaxQuestion, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Gets or sets the Max Question.
        /// </summary>
        /// <value>The Max Question.</value>
        public int MaxQuestion
        {
            get { return GetProperty<int>(_maxQuestionProperty, _maxQuestion); }
            set { SetProperty<int>(_maxQuestionProperty, ref _maxQuestion, value); }
        }
        private int _maxQuestion = _maxQuestionProperty.DefaultValue;
        #endregion

        #region Factory Methods
        /// <summary>
        /// Factory method. Creates a new <see cref="TCustomFeatureType"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TCustomFeatureType"/> object.</returns>
        public static TCustomFeatureType NewTCustomFeatureType()
        {
            return DataPortal.Create<TCustomFeatureType>();
        }
        /// <summary>
        /// Factory method. Loads a <see cref="TCustomFeatureType"/> object, based on given parameters.
        /// </summary>
        /// <param name="featureID">The FeatureID parameter of the TCustomFeatureType to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TCustomFeatureType"/> object.</returns>
        public static TCustomFeatureType GetByFeatureID(string featureID)
        {
            // Throws when no row matches the given key, so a null is never returned.
            return DataPortal.Fetch<TCustomFeatureType>(new TCustomFeatureTypeCriteria() { FeatureID = featureID});
        }
        /// <summary>
        /// Factory method. Deletes a <see cref="TCustomFeatureType"/> object, based on given parameters.
        /// </summary>
        /// <param name="featureID">The FeatureID of the TCustomFeatureType to delete.</param>
        public static void DeleteTCustomFeatureType(string featureID)
        {
            // Deletes without loading the object first; throws DBConcurrencyException when no row
            // matches.
            DataPortal.Delete<TCustomFeatureType>(new TCustomFeatureTypeCriteria() { FeatureID = featureID});
        }
        /// <summary>
        /// Factory method. Determines if a TCustomFeatureType exists.
        /// </summary>
        public static bool Exists(TCustomFeatureTypeCriteria criteria)
        {
            // Checks whether a row exists without loading or changing any object.
            return ExistsCommand.Execute<TCustomFeatureTypeCriteria>(criteria);
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TCustomFeatureType"/> class.
        /// </summary>
        /// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private TCustomFeatureType() { }
        /// <summary>
        /// Sets the key without running rules or raising change notification; the object is still
        /// new, so saving it inserts.
        /// </summary>
        internal TCustomFeatureType(string featureID)
        {
            // Writes the backing field directly, so the key set here is not checked against its
            // length limit until the rules run again.
            using (BypassPropertyChecks)
            {
                _featureID = featureID;
            }
        }

        /// <summary>
        /// Builds the object from a row that is already positioned; Map marks it as existing.
        /// </summary>
        internal TCustomFeatureType(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion
        #region Validation Rules
        /// <summary>
        /// Allows the set up of custom object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }
        /// <summary>
        /// Allows the set up of base validation rules.
        /// 
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [add business validation rules]; otherwise, <c>false</c>.
        /// </returns>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }
        /// <summary>
        /// Allows the set up of validation rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // AddBusinessValidationRules always returns false here, so the rules below are always
            // registered.
            if (AddBusinessValidationRules()) return;
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_featureIDProperty));
            // FeatureID is required and limited to 12 characters.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_featureIDProperty, 12));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_featureNameProperty));
            // FeatureName is required and limited to 50 characters.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_featureNameProperty, 50));
            // QuestionsGap is a string and is required; the other numeric fields have no rules and
            // may be zero or negative.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_questionsGapProperty));
        }
        #endregion
        #region Data Access
        /// <summary>
        /// Creation runs on the client without a database call.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Runs the rules at once so a newly created object reports broken required fields
            // before anything is set.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TCustomFeatureTypeCriteria criteria)
        {
            // The WHERE clause and its parameters both come from criteria.StateBag, so the SQL
            // text and the parameter list always describe the same filter.
            string cmdText = string.Format("SELECT [FeatureID], [FeatureName], [StartLeft], [StartTop], [ScreenWidth], [Delimeter], [Alignment], [QuestionsGap], [QuestionAnswerGap], [ShowQuestionNumber], [MaxQuestion] FROM [dbo].[tCustomFeatureType] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped; when no row matches, an exception
                        // is thrown instead of returning an empty object.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tCustomFeatureType' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }
        
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tCustomFeatureType] ([FeatureID], [FeatureName], [StartLeft], [StartTop], [ScreenWidth], [Delimeter], [Alignment], [QuestionsGap], [QuestionAnswerGap], [ShowQuestionNumber], [MaxQuestion]) VALUES (@FeatureID, @FeatureName, @StartLeft, @StartTop, @ScreenWidth, @Delimeter, @Alignment, @QuestionsGap, @QuestionAnswerGap, @ShowQuestionNumber, @MaxQuestion)", connection))
                {
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FeatureName", FeatureName);
                    command.Parameters.AddWithValue("@StartLeft", StartLeft);
                    command.Parameters.AddWithValue("@StartTop", StartTop);
                    command.Parameters.AddWithValue("@ScreenWidth", ScreenWidth);
                    command.Parameters.AddWithValue("@Delimeter", Delimeter);
                    command.Parameters.AddWithValue("@Alignment", Alignment);
                    command.Parameters.AddWithValue("@QuestionsGap", QuestionsGap);
                    command.Parameters.AddWithValue("@QuestionAnswerGap", QuestionAnswerGap);
                    command.Parameters.AddWithValue("@ShowQuestionNumber", ShowQuestionNumber);
                    command.Parameters.AddWithValue("@MaxQuestion", MaxQuestion);
                    // Zero affected rows is treated as a failed insert and reported as a
                    // concurrency failure.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // Records the inserted key as the original so that a later update or rename
                    // matches this row.
                    _originalFeatureID = this.FeatureID;
                }
            }
        }
       
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // When the key has changed, the row is moved rather than updated: a copy is saved
            // under the new FeatureID, children are updated, and only then is the row under
            // OriginalFeatureID deleted. Doing the delete first would leave no row at all if the
            // insert failed.
            if (OriginalFeatureID != FeatureID)
            {
                // Insert the SaveAsChild
                new TCustomFeatureType()
                {
                    // Every persisted field is copied onto the new object; a field added to the
                    // class but left out here is lost when the key is renamed.
                    FeatureID = this.FeatureID, FeatureName = this.FeatureName, StartLeft = this.StartLeft, StartTop = this.StartTop, ScreenWidth = this.ScreenWidth, Delimeter = this.Delimeter, Alignment = this.Alignment, QuestionsGap = this.QuestionsGap, QuestionAnswerGap = this.QuestionAnswerGap, ShowQuestionNumber = this.ShowQuestionNumber, MaxQuestion = this.MaxQuestion

                }.Save();
                // Update the child elements.
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    FieldManager.UpdateChildren(this, connection);
                }
                // Delete the record stored under the original key.
                TCustomFeatureTypeCriteria criteria = new TCustomFeatureTypeCriteria()
                {
                    FeatureID = OriginalFeatureID
                };
                // This delete runs against OriginalFeatureID, so it throws DBConcurrencyException
                // if no row exists under the old key.
                this.DataPortal_Delete(criteria);
                // After the move the object tracks the new key, so a later save takes the plain
                // UPDATE path instead of moving the row again.
                OriginalFeatureID = this.FeatureID;
                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command =
                    new SqlCommand("UPDATE [dbo].[tCustomFeatureType]  SET [FeatureID] = @FeatureID, [FeatureName] = @FeatureName, [StartLeft] = @StartLeft, [StartTop] = @StartTop, [ScreenWidth] = @ScreenWidth, [Delimeter] = @Delimeter, [Alignment] = @Alignment, [QuestionsGap] = @QuestionsGap, [QuestionAnswerGap] = @QuestionAnswerGap, [ShowQuestionNumber] = @ShowQuestionNumber, [MaxQuestion] = @MaxQuestion WHERE [FeatureID] = @OriginalFeatureID; SELECT [FeatureID] FROM [dbo].[tCustomFeatureType] WHERE [FeatureID] = @OriginalFeatureID", connection))
                {
                    // The WHERE clause matches on OriginalFeatureID, so this statement also
                    // handles a FeatureID that equals the original key; only the rename case is
                    // routed through the move above.
                    command.Parameters.AddWithValue("@OriginalFeatureID", OriginalFeatureID);
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FeatureName", FeatureName);
                    command.Parameters.AddWithValue("@StartLeft", StartLeft);
                    command.Parameters.AddWithValue("@StartTop", StartTop);
                    command.Parameters.AddWithValue("@ScreenWidth", ScreenWidth);
                    command.Parameters.AddWithValue("@Delimeter", Delimeter);
                    command.Parameters.AddWithValue("@Alignment", Alignment);
                    command.Parameters.AddWithValue("@QuestionsGap", QuestionsGap);
                    command.Parameters.AddWithValue("@QuestionAnswerGap", QuestionAnswerGap);
                    command.Parameters.AddWithValue("@ShowQuestionNumber", ShowQuestionNumber);
                    command.Parameters.AddWithValue("@MaxQuestion", MaxQuestion);
                    // Zero affected rows means no row exists under OriginalFeatureID, which is
                    // reported as a concurrency failure.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                    // Keeps the tracked original key equal to the saved key so the next update
                    // targets the same row.
                    _originalFeatureID = this.FeatureID;
                }
            }
        }
     
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes using OriginalFeatureID, so an object with an unsaved key change still
            // targets the stored row.
            DataPortal_Delete(new TCustomFeatureTypeCriteria(_originalFeatureID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TCustomFeatureTypeCriteria criteria)
        {
            // The filter is built from criteria.StateBag, so every row matching the criteria is
            // deleted, not only one.
            string cmdText = string.Format("DELETE FROM [dbo].[tCustomFeatureType] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting a row that is not there raises DBConcurrencyException instead of
                    // passing silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        private void Map(SafeDataReader reader)
        {
            // Fields are written directly, so no rules run and the object is not marked dirty
            // while it loads.
            using (BypassPropertyChecks)
            {
                // FeatureID is read twice, once into the editable key and once into the tracked
                // original key, so a later rename can still find the stored row.
                _featureID = reader.GetString("FeatureID");
                _originalFeatureID = reader.GetString("FeatureID");
                _featureName = reader.GetString("FeatureName");
                _startLeft = reader.GetInt32("StartLeft");
                _startTop = reader.GetInt32("StartTop");
                _screenWidth = reader.GetInt32("ScreenWidth");
                _delimeter = reader.GetInt32("Delimeter");
                _alignment = reader.GetInt32("Alignment");
                _questionsGap = reader.GetString("QuestionsGap");
                _questionAnswerGap = reader.GetInt32("QuestionAnswerGap");
                _showQuestionNumber = reader.GetBoolean("ShowQuestionNumber");
                _maxQuestion = reader.GetInt32("MaxQuestion");
            }
            // Marks the object as existing and unchanged so the next Save runs DataPortal_Update
            // rather than DataPortal_Insert.
            MarkOld();
        }
        #endregion

        public ICRUD SaveForRecordSetSupport()
        {
            // Returns the saved instance, which may be a different object from this one, so
            // callers must use the return value.
            return this.Save();
        }
    }
}

/*
 * Maps one row of the dbo.tCustomDataDesign table to a CSLA editable business object, where each
 * property pairs a registered PropertyInfo with a private backing field. Static factory methods
 * pass criteria to the CSLA DataPortal, which calls back into the DataPortal_ methods here. Each
 * of those opens its own SqlConnection, and both the fetch path and the reader constructor fill
 * fields through Map, which also marks the object as old. Saving goes to insert or update
 * according to the object's new or old state. OriginalFieldID holds the key the row is stored
 * under, and the update path compares it with FieldID to choose between a plain UPDATE and an
 * insert-then-delete.
 */
#region Using statements

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

#endregion

namespace DPMS.Business.Personal
{
    /// <summary>
    /// Serializable because the CSLA data portal may copy the object across a process or machine
    /// boundary when it creates, fetches or saves it.
    /// </summary>
    [Serializable]
    public class TCustomDataDesign : BusinessBase<TCustomDataDesign>, ICustomDataDesign, ICRUD
    {
        #region Contructor(s)

        /// <summary>
        /// Parameterless and private so the DataPortal can build instances for Create and Fetch by
        /// reflection; the key-change branch of DataPortal_Update also uses it to build the
        /// replacement copy.
        /// </summary>
        private TCustomDataDesign()
        {
        }

        /// <summary>
        /// Only the key is set; every other field, including _originalFieldID, keeps its registered
        /// default until something else assigns it.
        /// </summary>
        internal TCustomDataDesign(int fieldID)
        {
            // BypassPropertyChecks lets the field be written without authorization checks, rule
            // runs or change notification, which are unwanted while the object is still being
            // constructed.
            using (BypassPropertyChecks)
            {
                _fieldID = fieldID;
            }
        }

        /// <summary>
        /// Map reads only the reader's current row, so the caller must already have called Read and
        /// got true; Map also marks the instance old, so a later Save runs an update rather than an
        /// insert.
        /// </summary>
        internal TCustomDataDesign(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// Runs once per type and registers the rules that CheckRules and property setters
        /// evaluate.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();

            // If the hook returns true, the default Caption rules are skipped entirely; the hook
            // in this class returns false, so both rules below are registered.
            if (AddBusinessValidationRules())
                return;

            // Required breaks for a null or empty Caption, and MaxLength breaks above 255
            // characters. For example, a 256-character caption makes the object invalid, so CSLA's
            // Save throws before any SQL runs.
            BusinessRules.AddRule(new Required(_captionProperty));
            BusinessRules.AddRule(new MaxLength(_captionProperty, 255));
        }

        #endregion

        #region Properties

        /// <summary>
        /// RelationshipTypes.PrivateField tells CSLA that the value lives in the field passed to
        /// GetProperty and SetProperty, not in its own field manager. Every property below follows
        /// this same pattern.
        /// </summary>
        private static readonly PropertyInfo<int> _fieldIDProperty = RegisterProperty<int>(p => p.FieldID, string.Empty, RelationshipTypes.PrivateField);
        private int _fieldID = _fieldIDProperty.DefaultValue;
        /// <summary>
        /// Marks FieldID as the primary key and as not database-generated for data-binding tools;
        /// the insert writes this value explicitly rather than letting the table assign one.
        /// </summary>
        [DataObjectField(true, false)]
        public int FieldID
        {
            get { return GetProperty(_fieldIDProperty, _fieldID); }
            set { SetProperty(_fieldIDProperty, ref _fieldID, value); }
        }

        /// <summary>
        /// Holds the key value the row is currently stored under. Map sets it on load, and insert
        /// and update set it after a successful write. DataPortal_Update compares it with FieldID
        /// to detect an edited key. It is internal so that only this assembly can read or change
        /// it.
        /// </summary>
        private static readonly PropertyInfo<int> _originalFieldIDProperty = RegisterProperty<int>(p => p.OriginalFieldID, string.Empty, RelationshipTypes.PrivateField);
        private int _originalFieldID = _originalFieldIDProperty.DefaultValue;
        internal int OriginalFieldID
        {
            get { return GetProperty(_originalFieldIDProperty, _originalFieldID); }
            set { SetProperty(_originalFieldIDProperty, ref _originalFieldID, value); }
        }

        private static readonly PropertyInfo<int> _featureIDProperty = RegisterProperty<int>(p => p.FeatureID, string.Empty, RelationshipTypes.PrivateField);
        private int _featureID = _featureIDProperty.DefaultValue;
        public int FeatureID
        {
            get { return GetProperty(_featureIDProperty, _featureID); }
            set { SetProperty(_featureIDProperty, ref _featureID, value); }
        }

        private static readonly PropertyInfo<int> _fieldTypeIDProperty = RegisterProperty<int>(p => p.FieldTypeID, string.Empty, RelationshipTypes.PrivateField);
        private int _fieldTypeID = _fieldTypeIDProperty.DefaultValue;
        public int FieldTypeID
        {
            get { return GetProperty(_fieldTypeIDProperty, _fieldTypeID); }
            set { SetProperty(_fieldTypeIDProperty, ref _fieldTypeID, value); }
        }

        private static readonly PropertyInfo<int> _dataTypeIDProperty = RegisterProperty<int>(p => p.DataTypeID, string.Empty, RelationshipTypes.PrivateField);
        private int _dataTypeID = _dataTypeIDProperty.DefaultValue;
        public int DataTypeID
        {
            get { return GetProperty(_dataTypeIDProperty, _dataTypeID); }
            set { SetProperty(_dataTypeIDProperty, ref _dataTypeID, value); }
        }

        /// <summary>
        /// Caption defaults to an empty string, so a freshly created object breaks the Required
        /// rule until a caption is assigned.
        /// </summary>
        private static readonly PropertyInfo<string> _captionProperty = RegisterProperty<string>(p => p.Caption, string.Empty, RelationshipTypes.PrivateField);
        private string _caption = _captionProperty.DefaultValue;
        public string Caption
        {
            get { return GetProperty(_captionProperty, _caption); }
            set { SetProperty(_captionProperty, ref _caption, value); }
        }

        private static readonly PropertyInfo<bool> _isOrthoProperty = RegisterProperty<bool>(p => p.IsOrtho, string.Empty, RelationshipTypes.PrivateField);
        private bool _isOrtho = _isOrthoProperty.DefaultValue;
        public bool IsOrtho
        {
            get { return GetProperty(_isOrthoProperty, _isOrtho); }
            set { SetProperty(_isOrthoProperty, ref _isOrtho, value); }
        }

        private static readonly PropertyInfo<bool> _isDentalProperty = RegisterProperty<bool>(p => p.IsDental, string.Empty, RelationshipTypes.PrivateField);
        private bool _isDental = _isDentalProperty.DefaultValue;
        public bool IsDental
        {
            get { return GetProperty(_isDentalProperty, _isDental); }
            set { SetProperty(_isDentalProperty, ref _isDental, value); }
        }

        private static readonly PropertyInfo<bool> _isPedoProperty = RegisterProperty<bool>(p => p.IsPedo, string.Empty, RelationshipTypes.PrivateField);
        private bool _isPedo = _isPedoProperty.DefaultValue;
        public bool IsPedo
        {
            get { return GetProperty(_isPedoProperty, _isPedo); }
            set { SetProperty(_isPedoProperty, ref _isPedo, value); }
        }

        private static readonly PropertyInfo<bool> _isMedicalProperty = RegisterProperty<bool>(p => p.IsMedical, string.Empty, RelationshipTypes.PrivateField);
        private bool _isMedical = _isMedicalProperty.DefaultValue;
        public bool IsMedical
        {
            get { return GetProperty(_isMedicalProperty, _isMedical); }
            set { SetProperty(_isMedicalProperty, ref _isMedical, value); }
        }

        private static readonly PropertyInfo<int> _captionWidthProperty = RegisterProperty<int>(p => p.CaptionWidth, string.Empty, RelationshipTypes.PrivateField);
        private int _captionWidth = _captionWidthProperty.DefaultValue;
        public int CaptionWidth
        {
            get { return GetProperty(_captionWidthProperty, _captionWidth); }
            set { SetProperty(_captionWidthProperty, ref _captionWidth, value); }
        }

        private static readonly PropertyInfo<int> _captionHeightProperty = RegisterProperty<int>(p => p.CaptionHeight, string.Empty, RelationshipTypes.PrivateField);
        private int _captionHeight = _captionHeightProperty.DefaultValue;
        public int CaptionHeight
        {
            get { return GetProperty(_captionHeightProperty, _captionHeight); }
            set { SetProperty(_captionHeightProperty, ref _captionHeight, value); }
        }

        private static readonly PropertyInfo<int> _captionTopProperty = RegisterProperty<int>(p => p.CaptionTop, string.Empty, RelationshipTypes.PrivateField);
        private int _captionTop = _captionTopProperty.DefaultValue;
        public int CaptionTop
        {
            get { return GetProperty(_captionTopProperty, _captionTop); }
            set { SetProperty(_captionTopProperty, ref _captionTop, value); }
        }

        private static readonly PropertyInfo<int> _captionLeftProperty = RegisterProperty<int>(p => p.CaptionLeft, string.Empty, RelationshipTypes.PrivateField);
        private int _captionLeft = _captionLeftProperty.DefaultValue;
        public int CaptionLeft
        {
            get { return GetProperty(_captionLeftProperty, _captionLeft); }
            set { SetProperty(_captionLeftProperty, ref _captionLeft, value); }
        }

        private static readonly PropertyInfo<bool> _visibleProperty = RegisterProperty<bool>(p => p.Visible, string.Empty, RelationshipTypes.PrivateField);
        private bool _visible = _visibleProperty.DefaultValue;
        public bool Visible
        {
            get { return GetProperty(_visibleProperty, _visible); }
            set { SetProperty(_visibleProperty, ref _visible, value); }
        }

        private static readonly PropertyInfo<bool> _enableProperty = RegisterProperty<bool>(p => p.Enable, string.Empty, RelationshipTypes.PrivateField);
        private bool _enable = _enableProperty.DefaultValue;
        public bool Enable
        {
            get { return GetProperty(_enableProperty, _enable); }
            set { SetProperty(_enableProperty, ref _enable, value); }
        }

        private static readonly PropertyInfo<bool> _tabStopProperty = RegisterProperty<bool>(p => p.TabStop, string.Empty, RelationshipTypes.PrivateField);
        private bool _tabStop = _tabStopProperty.DefaultValue;
        public bool TabStop
        {
            get { return GetProperty(_tabStopProperty, _tabStop); }
            set { SetProperty(_tabStopProperty, ref _tabStop, value); }
        }

        private static readonly PropertyInfo<int> _tabIndexProperty = RegisterProperty<int>(p => p.TabIndex, string.Empty, RelationshipTypes.PrivateField);
        private int _tabIndex = _tabIndexProperty.DefaultValue;
        public int TabIndex
        {
            get { return GetProperty(_tabIndexProperty, _tabIndex); }
            set { SetProperty(_tabIndexProperty, ref _tabIndex, value); }
        }

        private static readonly PropertyInfo<int> _orderIndexProperty = RegisterProperty<int>(p => p.OrderIndex, string.Empty, RelationshipTypes.PrivateField);
        private int _orderIndex = _orderIndexProperty.DefaultValue;
        public int OrderIndex
        {
            get { return GetProperty(_orderIndexProperty, _orderIndex); }
            set { SetProperty(_orderIndexProperty, ref _orderIndex, value); }
        }

        private static readonly PropertyInfo<bool> _manditoryProperty = RegisterProperty<bool>(p => p.Manditory, string.Empty, RelationshipTypes.PrivateField);
        private bool _manditory = _manditoryProperty.DefaultValue;
        public bool Manditory
        {
            get { return GetProperty(_manditoryProperty, _manditory); }
            set { SetProperty(_manditoryProperty, ref _manditory, value); }
        }

        private static readonly PropertyInfo<bool> _multipleChoiceProperty = RegisterProperty<bool>(p => p.MultipleChoice, string.Empty, RelationshipTypes.PrivateField);
        private bool _multipleChoice = _multipleChoiceProperty.DefaultValue;
        public bool MultipleChoice
        {
            get { return GetProperty(_multipleChoiceProperty, _multipleChoice); }
            set { SetProperty(_multipleChoiceProperty, ref _multipleChoice, value); }
        }

        private static readonly PropertyInfo<bool> _hideQuestionProperty = RegisterProperty<bool>(p => p.HideQuestion, string.Empty, RelationshipTypes.PrivateField);
        private bool _hideQuestion = _hideQuestionProperty.DefaultValue;
        public bool HideQuestion
        {
            get { return GetProperty(_hideQuestionProperty, _hideQuestion); }
            set { SetProperty(_hideQuestionProperty, ref _hideQuestion, value); }
        }

        private static readonly PropertyInfo<int> _defaultQuestionIDProperty = RegisterProperty<int>(p => p.DefaultQuestionID, string.Empty, RelationshipTypes.PrivateField);
        private int _defaultQuestionID = _defaultQuestionIDProperty.DefaultValue;
        public int DefaultQuestionID
        {
            get { return GetProperty(_defaultQuestionIDProperty, _defaultQuestionID); }
            set { SetProperty(_defaultQuestionIDProperty, ref _defaultQuestionID, value); }
        }

        private static readonly PropertyInfo<bool> _saveAnswerProperty = RegisterProperty<bool>(p => p.SaveAnswer, string.Empty, RelationshipTypes.PrivateField);
        private bool _saveAnswer = _saveAnswerProperty.DefaultValue;
        public bool SaveAnswer
        {
            get { return GetProperty(_saveAnswerProperty, _saveAnswer); }
            set { SetProperty(_saveAnswerProperty, ref _saveAnswer, value); }
        }

        /// <summary>
        /// Unlike the other properties, Dtmodfd is nullable with an explicit null default. A null
        /// here is written to the database as a null column, and a DBNull column is read back as
        /// null in Map.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
        public DateTime? Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<bool> _hideWholeQuestionProperty = RegisterProperty<bool>(p => p.HideWholeQuestion, string.Empty, RelationshipTypes.PrivateField);
        private bool _hideWholeQuestion = _hideWholeQuestionProperty.DefaultValue;
        public bool HideWholeQuestion
        {
            get { return GetProperty(_hideWholeQuestionProperty, _hideWholeQuestion); }
            set { SetProperty(_hideWholeQuestionProperty, ref _hideWholeQuestion, value); }
        }

        private static readonly PropertyInfo<int> _translationIdProperty = RegisterProperty<int>(p => p.TranslationId, string.Empty, RelationshipTypes.PrivateField);
        private int _translationId = _translationIdProperty.DefaultValue;
        public int TranslationId
        {
            get { return GetProperty(_translationIdProperty, _translationId); }
            set { SetProperty(_translationIdProperty, ref _translationId, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        private static readonly PropertyInfo<bool> _isPreRegistrationQuestionProperty = RegisterProperty<bool>(p => p.IsPreRegistrationQuestion, string.Empty, RelationshipTypes.PrivateField);
        private bool _isPreRegistrationQuestion = _isPreRegistrationQuestionProperty.DefaultValue;
        public bool IsPreRegistrationQuestion
        {
            get { return GetProperty(_isPreRegistrationQuestionProperty, _isPreRegistrationQuestion); }
            set { SetProperty(_isPreRegistrationQuestionProperty, ref _isPreRegistrationQuestion, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// DataPortal.Create runs DataPortal_Create, which leaves every field at its default
        /// (FieldID 0, Caption empty) and evaluates rules. The returned object is therefore new and
        /// reports Caption as broken until it is set.
        /// </summary>
        public static TCustomDataDesign NewTCustomDataDesign()
        {
            return DataPortal.Create<TCustomDataDesign>();
        }

        /// <summary>
        /// Fetch maps the first matching row, or throws a plain Exception naming the criteria when
        /// no row matches.
        /// </summary>
        public static TCustomDataDesign GetByFieldID(int fieldID)
        {
            return DataPortal.Fetch<TCustomDataDesign>(new TCustomDataDesignCriteria {FieldID = fieldID});
        }

        /// <summary>
        /// Both FeatureID and OrderIndex go into the criteria's StateBag and so into the WHERE
        /// clause. If several rows match, only the first row the reader returns is mapped.
        /// </summary>
        public static TCustomDataDesign GetByFeatureIDOrderIndex(int featureID, int orderIndex)
        {
            return DataPortal.Fetch<TCustomDataDesign>(new TCustomDataDesignCriteria {FeatureID = featureID, OrderIndex = orderIndex});
        }

        /// <summary>
        /// Only the first row returned is mapped, and the SELECT has no ORDER BY, so when several
        /// rows share an OfficeID, which one is returned is not defined by SQL.
        /// </summary>
        public static TCustomDataDesign GetByOfficeID(int officeID)
        {
            return DataPortal.Fetch<TCustomDataDesign>(new TCustomDataDesignCriteria {OfficeID = officeID});
        }

        /// <summary>
        /// Deletes directly by key without loading the object first. The DataPortal routes the
        /// criteria to DataPortal_Delete, which throws DBConcurrencyException when no row had that
        /// FieldID.
        /// </summary>
        public static void DeleteTCustomDataDesign(int fieldID)
        {
            DataPortal.Delete<TCustomDataDesign>(new TCustomDataDesignCriteria {FieldID = fieldID});
        }

        #endregion

        #region Exists Command

        /// <summary>
        /// Delegates entirely to ExistsCommand with the caller's criteria; no instance is created
        /// or fetched here.
        /// </summary>
        public static bool Exists(TCustomDataDesignCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Children

        /// <summary>
        /// Hook consulted by AddBusinessRules: returning true suppresses the Caption rules. It
        /// returns false here, so those rules always apply.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }
        #endregion

        #region Authorization

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// RunLocal keeps creation on the calling side with no server round trip, since no database
        /// access is needed. CheckRules evaluates every rule against the default values, so the
        /// broken-rule state is known as soon as the object exists.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        #endregion

        #region Data Access

        /// <summary>
        /// Loads a <see cref="TCustomDataDesign"/> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The criteria of the object to load.</param>
        protected void DataPortal_Fetch(TCustomDataDesignCriteria criteria)
        {
            // The WHERE fragment and the parameters added below both come from criteria.StateBag,
            // so the two must describe the same criteria. Every column Map reads by name must
            // appear in this list, or the named read throws.
            var sql = string.Format("SELECT [FieldID], [FeatureID], [FieldTypeID], [DataTypeID], [Caption], [IsOrtho], [IsDental], [IsPedo], [IsMedical], [CaptionWidth], [CaptionHeight], [CaptionTop], [CaptionLeft], [Visible], [Enable], [TabStop], [TabIndex], [OrderIndex], [Manditory], [MultipleChoice], [HideQuestion], [DefaultQuestionID], [SaveAnswer], [dtmodfd], [HideWholeQuestion], [TranslationId], [OfficeID], [IsPreRegistrationQuestion] FROM [dbo].[tCustomDataDesign] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only one Read is made, so at most one row is mapped and any further
                        // matches are ignored.
                        if (dataReader.Read())
                        {
                            Map(dataReader);
                        }
                        else
                        {
                            // The criteria object is formatted into the message through its string
                            // conversion, so the text shows whatever that conversion produces.
                            var message = string.Format("The record was not found in 'tCustomDataDesign' using the following criteria: {0}.", criteria);
                            throw new Exception(message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// TransactionScope makes CSLA run this method inside a System.Transactions scope; a
        /// connection opened inside that scope enlists in it, so a throw here rolls back the
        /// insert.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // FieldID is inserted explicitly, so the caller must supply a key value that is
                // not already in the table.
                const string sql = "INSERT INTO [dbo].[tCustomDataDesign] ([FieldID], [FeatureID], [FieldTypeID], [DataTypeID], [Caption], [IsOrtho], [IsDental], [IsPedo], [IsMedical], [CaptionWidth], [CaptionHeight], [CaptionTop], [CaptionLeft], [Visible], [Enable], [TabStop], [TabIndex], [OrderIndex], [Manditory], [MultipleChoice], [HideQuestion], [DefaultQuestionID], [SaveAnswer], [dtmodfd], [HideWholeQuestion], [TranslationId], [OfficeID], [IsPreRegistrationQuestion]) VALUES (@FieldID, @FeatureID, @FieldTypeID, @DataTypeID, @Caption, @IsOrtho, @IsDental, @IsPedo, @IsMedical, @CaptionWidth, @CaptionHeight, @CaptionTop, @CaptionLeft, @Visible, @Enable, @TabStop, @TabIndex, @OrderIndex, @Manditory, @MultipleChoice, @HideQuestion, @DefaultQuestionID, @SaveAnswer, @dtmodfd, @HideWholeQuestion, @TranslationId, @OfficeID, @IsPreRegistrationQuestion)";
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@FieldID", FieldID);
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FieldTypeID", FieldTypeID);
                    command.Parameters.AddWithValue("@DataTypeID", DataTypeID);
                    command.Parameters.AddWithValue("@Caption", Caption);
                    command.Parameters.AddWithValue("@IsOrtho", IsOrtho);
                    command.Parameters.AddWithValue("@IsDental", IsDental);
                    command.Parameters.AddWithValue("@IsPedo", IsPedo);
                    command.Parameters.AddWithValue("@IsMedical", IsMedical);
                    command.Parameters.AddWithValue("@CaptionWidth", CaptionWidth);
                    command.Parameters.AddWithValue("@CaptionHeight", CaptionHeight);
                    command.Parameters.AddWithValue("@CaptionTop", CaptionTop);
                    command.Parameters.AddWithValue("@CaptionLeft", CaptionLeft);
                    command.Parameters.AddWithValue("@Visible", Visible);
                    command.Parameters.AddWithValue("@Enable", Enable);
                    command.Parameters.AddWithValue("@TabStop", TabStop);
                    command.Parameters.AddWithValue("@TabIndex", TabIndex);
                    command.Parameters.AddWithValue("@OrderIndex", OrderIndex);
                    command.Parameters.AddWithValue("@Manditory", Manditory);
                    command.Parameters.AddWithValue("@MultipleChoice", MultipleChoice);
                    command.Parameters.AddWithValue("@HideQuestion", HideQuestion);
                    command.Parameters.AddWithValue("@DefaultQuestionID", DefaultQuestionID);
                    command.Parameters.AddWithValue("@SaveAnswer", SaveAnswer);
                    // Dtmodfd goes through ADOHelper.NullCheck because SqlCommand treats a
                    // parameter whose value is a plain null, unlike DBNull.Value, as not supplied.
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@HideWholeQuestion", HideWholeQuestion);
                    command.Parameters.AddWithValue("@TranslationId", TranslationId);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@IsPreRegistrationQuestion", IsPreRegistrationQuestion);
                    // ExecuteNonQuery returns the number of rows inserted. A result of 0 means
                    // nothing was written, and this is reported with the same concurrency
                    // exception the update and delete paths use.
                    var result = command.ExecuteNonQuery();
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }                }
				// Recording the stored key here means a later DataPortal_Update sees no key change
				// and DataPortal_DeleteSelf targets this row.
				_originalFieldID = FieldID;
            }
        }

        /// <summary>
        /// Runs when an old, edited object is saved. Which branch runs depends only on whether
        /// FieldID was changed since the row was loaded or last written.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
			// Example: loaded with FieldID 5, then FieldID set to 8. OriginalFieldID 5 differs
			// from 8, so a copy keyed 8 is inserted, children are updated, row 5 is deleted and
			// OriginalFieldID becomes 8.
			if (OriginalFieldID != FieldID)
			{
				// The original PK value has been changed, so we need to do an insert with the
				// new value, update the child objects with the new value
				// and then delete the original data.
				TCustomDataDesign newTCustomDataDesign = new TCustomDataDesign
                {
                    FieldID = FieldID,
                    FeatureID = FeatureID,
                    FieldTypeID = FieldTypeID,
                    DataTypeID = DataTypeID,
                    Caption = Caption,
                    IsOrtho = IsOrtho,
                    IsDental = IsDental,
                    IsPedo = IsPedo,
                    IsMedical = IsMedical,
                    CaptionWidth = CaptionWidth,
                    CaptionHeight = CaptionHeight,
                    CaptionTop = CaptionTop,
                    CaptionLeft = CaptionLeft,
                    Visible = Visible,
                    Enable = Enable,
                    TabStop = TabStop,
                    TabIndex = TabIndex,
                    OrderIndex = OrderIndex,
                    Manditory = Manditory,
                    MultipleChoice = MultipleChoice,
                    HideQuestion = HideQuestion,
                    DefaultQuestionID = DefaultQuestionID,
                    SaveAnswer = SaveAnswer,
                    HideWholeQuestion = HideWholeQuestion,
                    TranslationId = TranslationId,
                    OfficeID = OfficeID,
                    IsPreRegistrationQuestion = IsPreRegistrationQuestion
                };
                // Dtmodfd is copied only when it has a value; otherwise the copy keeps its default
                // of null, which matches.
                if (Dtmodfd.HasValue)
                {
                    newTCustomDataDesign.Dtmodfd = Dtmodfd.Value;
                }
				// The copy is a fresh instance and therefore new, so its Save runs
				// DataPortal_Insert, which writes a row under the new key. The returned object
				// replaces the local reference.
				newTCustomDataDesign = newTCustomDataDesign.Save();
				// Child objects held by the FieldManager are saved using this open connection
				// after the new key row exists and before the original row is removed.
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					// Update child object(s)
					FieldManager.UpdateChildren(this, connection);
                }

				// The original row is removed last, by its stored key. If that row is already
				// gone, DataPortal_Delete throws DBConcurrencyException.
				var criteria = new TCustomDataDesignCriteria {FieldID = OriginalFieldID};
				DataPortal_Delete(criteria);
				// The row is now stored under the new key, so later saves take the plain UPDATE
				// branch.
				OriginalFieldID = FieldID;
            }
			else
			{
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The row is matched by @OriginalFieldID, which in this branch equals FieldID, so
                // [FieldID] is rewritten with the same value. ExecuteNonQuery counts only the rows
                // the UPDATE changed, not the rows the trailing SELECT returns.
                const string sql = "UPDATE [dbo].[tCustomDataDesign]  SET [FieldID] = @FieldID, [FeatureID] = @FeatureID, [FieldTypeID] = @FieldTypeID, [DataTypeID] = @DataTypeID, [Caption] = @Caption, [IsOrtho] = @IsOrtho, [IsDental] = @IsDental, [IsPedo] = @IsPedo, [IsMedical] = @IsMedical, [CaptionWidth] = @CaptionWidth, [CaptionHeight] = @CaptionHeight, [CaptionTop] = @CaptionTop, [CaptionLeft] = @CaptionLeft, [Visible] = @Visible, [Enable] = @Enable, [TabStop] = @TabStop, [TabIndex] = @TabIndex, [OrderIndex] = @OrderIndex, [Manditory] = @Manditory, [MultipleChoice] = @MultipleChoice, [HideQuestion] = @HideQuestion, [DefaultQuestionID] = @DefaultQuestionID, [SaveAnswer] = @SaveAnswer, [dtmodfd] = @dtmodfd, [HideWholeQuestion] = @HideWholeQuestion, [TranslationId] = @TranslationId, [OfficeID] = @OfficeID, [IsPreRegistrationQuestion] = @IsPreRegistrationQuestion WHERE [FieldID] = @OriginalFieldID; SELECT [FieldID] FROM [dbo].[tCustomDataDesign] WHERE [FieldID] = @OriginalFieldID";
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddWithValue("@OriginalFieldID", OriginalFieldID);
                    command.Parameters.AddWithValue("@FieldID", FieldID);
                    command.Parameters.AddWithValue("@FeatureID", FeatureID);
                    command.Parameters.AddWithValue("@FieldTypeID", FieldTypeID);
                    command.Parameters.AddWithValue("@DataTypeID", DataTypeID);
                    command.Parameters.AddWithValue("@Caption", Caption);
                    command.Parameters.AddWithValue("@IsOrtho", IsOrtho);
                    command.Parameters.AddWithValue("@IsDental", IsDental);
                    command.Parameters.AddWithValue("@IsPedo", IsPedo);
                    command.Parameters.AddWithValue("@IsMedical", IsMedical);
                    command.Parameters.AddWithValue("@CaptionWidth", CaptionWidth);
                    command.Parameters.AddWithValue("@CaptionHeight", CaptionHeight);
                    command.Parameters.AddWithValue("@CaptionTop", CaptionTop);
                    command.Parameters.AddWithValue("@CaptionLeft", CaptionLeft);
                    command.Parameters.AddWithValue("@Visible", Visible);
                    command.Parameters.AddWithValue("@Enable", Enable);
                    command.Parameters.AddWithValue("@TabStop", TabStop);
                    command.Parameters.AddWithValue("@TabIndex", TabIndex);
                    command.Parameters.AddWithValue("@OrderIndex", OrderIndex);
                    command.Parameters.AddWithValue("@Manditory", Manditory);
                    command.Parameters.AddWithValue("@MultipleChoice", MultipleChoice);
                    command.Parameters.AddWithValue("@HideQuestion", HideQuestion);
                    command.Parameters.AddWithValue("@DefaultQuestionID", DefaultQuestionID);
                    command.Parameters.AddWithValue("@SaveAnswer", SaveAnswer);
                    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
                    command.Parameters.AddWithValue("@HideWholeQuestion", HideWholeQuestion);
                    command.Parameters.AddWithValue("@TranslationId", TranslationId);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    command.Parameters.AddWithValue("@IsPreRegistrationQuestion", IsPreRegistrationQuestion);
                    // A result of 0 means no row had the original key any more, for example
                    // because it was deleted elsewhere after this object was loaded.
                    var result = command.ExecuteNonQuery();
                    if (result == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }                }
				_originalFieldID = FieldID;
            }
			}
        }

        protected override void DataPortal_DeleteSelf()
        {
            // Deletion uses _originalFieldID, not the current _fieldID, so deleting an object
            // whose key was edited but not yet saved targets the key the row is stored under.
            DataPortal_Delete(new TCustomDataDesignCriteria(_originalFieldID));
        }

        /// <summary>
        /// Shared by the static DeleteTCustomDataDesign through the DataPortal, by
        /// DataPortal_DeleteSelf and by the key-change branch of DataPortal_Update. Its WHERE
        /// clause comes from the criteria's StateBag, just as in the fetch.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TCustomDataDesignCriteria criteria)
        {
            var sql = string.Format("DELETE FROM [dbo].[tCustomDataDesign] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                { 
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Zero affected rows means nothing matched the criteria; this throws rather
                    // than letting the caller believe a row was removed.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// Fills every backing field from the reader's current row by column name, bypassing
        /// property checks so loading raises no rule runs or change events.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _fieldID = reader.GetInt32("FieldID");
                // The same column fills both the key and the original key, so a freshly loaded
                // object never looks as if its key was edited.
                _originalFieldID = reader.GetInt32("FieldID");
                _featureID = reader.GetInt32("FeatureID");
                _fieldTypeID = reader.GetInt32("FieldTypeID");
                _dataTypeID = reader.GetInt32("DataTypeID");
                _caption = reader.GetString("Caption");
                _isOrtho = reader.GetBoolean("IsOrtho");
                _isDental = reader.GetBoolean("IsDental");
                _isPedo = reader.GetBoolean("IsPedo");
                _isMedical = reader.GetBoolean("IsMedical");
                _captionWidth = reader.GetInt32("CaptionWidth");
                _captionHeight = reader.GetInt32("CaptionHeight");
                _captionTop = reader.GetInt32("CaptionTop");
                _captionLeft = reader.GetInt32("CaptionLeft");
                _visible = reader.GetBoolean("Visible");
                _enable = reader.GetBoolean("Enable");
                _tabStop = reader.GetBoolean("TabStop");
                _tabIndex = reader.GetInt32("TabIndex");
                _orderIndex = reader.GetInt32("OrderIndex");
                _manditory = reader.GetBoolean("Manditory");
                _multipleChoice = reader.GetBoolean("MultipleChoice");
                _hideQuestion = reader.GetBoolean("HideQuestion");
                _defaultQuestionID = reader.GetInt32("DefaultQuestionID");
                _saveAnswer = reader.GetBoolean("SaveAnswer");
                // The column is tested for DBNull before reading; calling GetDateTime on a null
                // column would otherwise give a default date instead of null.
                _dtmodfd = !reader.IsDBNull("dtmodfd") ? reader.GetDateTime("dtmodfd") : (DateTime?) null;
                _hideWholeQuestion = reader.GetBoolean("HideWholeQuestion");
                _translationId = reader.GetInt32("TranslationId");
                _officeID = reader.GetInt32("OfficeID");
                _isPreRegistrationQuestion = reader.GetBoolean("IsPreRegistrationQuestion");
            }
            // MarkOld clears the new and dirty flags, so the object is treated as an unchanged
            // existing row and its next Save runs DataPortal_Update.
            MarkOld();
        }

        #endregion

        #region ICRUD

        /// <summary>
        /// Returns the object Save gives back, typed as ICRUD. Callers should keep that returned
        /// object in place of this one, because Save can return a different instance.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        #endregion
    }
}

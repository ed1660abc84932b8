	/*
	 * Defines a CSLA editable business object for one row of the dbo.tClinicalTopOfChartTreatment
	 * table, with about twenty clinical text, date and number columns keyed by TOCTreatmentNumber.
	 * The static factory methods go through the CSLA DataPortal, which calls the
	 * DataPortal_Create, Fetch, Insert, Update and Delete methods below; each of these opens its
	 * own SqlConnection from ADOHelper.ConnectionString. Map copies a reader row into the backing
	 * fields and marks the object as existing, so a later Save goes to Update rather than Insert.
	 * The key read or last written is kept in a separate "original" field, so that a changed key
	 * still finds the stored row. When the key changes, Update writes a copy under the new key and
	 * then deletes the old row.
	 */
	using System;
using System.ComponentModel;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;

	namespace DPMS.Business.Treatment
	{
		/// <summary>
		/// TClinicalTopOfChart Treatment object.
		/// </summary>
		[Serializable]

		public class TClinicalTopOfChartTreatment : BusinessBase<TClinicalTopOfChartTreatment>, DPMS.Business.Interfaces.ICRUD
		{
			#region Business Methods

			/// <summary>
			/// Backing fields for properties registered with RelationshipTypes.PrivateField:
			/// GetProperty and SetProperty read and write these fields rather than the field
			/// manager. Each one starts from its registered DefaultValue, so the field and its
			/// metadata agree.
			/// </summary>
			private string _tOCTreatmentNumber = _tOCTreatmentNumberProperty.DefaultValue;
			/// <summary>
			/// Holds the key as last loaded or saved. Update uses it in its WHERE clause and
			/// DeleteSelf uses it, so a key edited in memory can still find the stored row.
			/// </summary>
			private string _originalTOCTreatmentNumber = _originalTOCTreatmentNumberProperty.DefaultValue;
			private string _tOCPatsNumber = _tOCPatsNumberProperty.DefaultValue;
			private DateTime _tOCDate = _tOCDateProperty.DefaultValue;
			private int _tOCMonth = _tOCMonthProperty.DefaultValue;
			private string _tOCLevel = _tOCLevelProperty.DefaultValue;
			private string _tOCNonExt = _tOCNonExtProperty.DefaultValue;
			private string _tOCExtPoss = _tOCExtPossProperty.DefaultValue;
			private string _tOCProblem = _tOCProblemProperty.DefaultValue;
			private string _tocrpe = _tocrpeProperty.DefaultValue;
			private string _tOCFunctAppl = _tOCFunctApplProperty.DefaultValue;
			private string _tOCCorrectionOB = _tOCCorrectionOBProperty.DefaultValue;
			private string _tOCCorrectionOJ = _tOCCorrectionOJProperty.DefaultValue;
			private string _tOCSurgPlanned = _tOCSurgPlannedProperty.DefaultValue;
			private string _tOCReject = _tOCRejectProperty.DefaultValue;
			private string _tOCTreatmentComments = _tOCTreatmentCommentsProperty.DefaultValue;
			private string _tOCDetNonExt = _tOCDetNonExtProperty.DefaultValue;
			private string _tOCDetProblem = _tOCDetProblemProperty.DefaultValue;
			private string _tOCDetFunctAppl = _tOCDetFunctApplProperty.DefaultValue;
			private string _tOCDetSurgPlanned = _tOCDetSurgPlannedProperty.DefaultValue;
			private int _tOCDentitionChartID = _tOCDentitionChartIDProperty.DefaultValue;
			private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
			private bool _uploaded = _uploadedProperty.DefaultValue;

			/// <summary>
			/// TOCTreatmentNumber
			/// </summary>
			[DataObjectField(true, false)]
			public string TOCTreatmentNumber
			{
				// The key column; DataObjectField(true, false) marks it as a primary key that is
				// not an identity. If it differs from OriginalTOCTreatmentNumber at save time,
				// Update takes the copy-then-delete path instead of an in-place UPDATE.
				get { return GetProperty(_tOCTreatmentNumberProperty, _tOCTreatmentNumber); }
				set { SetProperty(_tOCTreatmentNumberProperty, ref _tOCTreatmentNumber, value); }
			}

			/// <summary>
			/// The registration ties the lambda's property name to the metadata that SetProperty
			/// and the Required and MaxLength rules use. The rules limit the key to 12 characters.
			/// </summary>
			private static readonly PropertyInfo<string> _tOCTreatmentNumberProperty = RegisterProperty<string>(p => p.TOCTreatmentNumber, string.Empty, RelationshipTypes.PrivateField);

			/// <summary>
			/// Internal, so only code in this assembly can move the original key. It is registered
			/// like the others so that SetProperty works on it.
			/// </summary>
			internal string OriginalTOCTreatmentNumber
			{
				get { return GetProperty(_originalTOCTreatmentNumberProperty, _originalTOCTreatmentNumber); }
				set { SetProperty(_originalTOCTreatmentNumberProperty, ref _originalTOCTreatmentNumber, value); }
			}

			private static readonly PropertyInfo<string> _originalTOCTreatmentNumberProperty = RegisterProperty<string>(p => p.OriginalTOCTreatmentNumber, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCPatsNumber
			/// </summary>
			public string TOCPatsNumber
			{
				get { return GetProperty(_tOCPatsNumberProperty, _tOCPatsNumber); }
				set { SetProperty(_tOCPatsNumberProperty, ref _tOCPatsNumber, value); }
			}

			private static readonly PropertyInfo<string> _tOCPatsNumberProperty = RegisterProperty<string>(p => p.TOCPatsNumber, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDate
			/// </summary>
			public DateTime TOCDate
			{
				// No rule covers TOCDate, so a new object keeps the DateTime default until a
				// caller sets a date.
				get { return GetProperty(_tOCDateProperty, _tOCDate); }
				set { SetProperty(_tOCDateProperty, ref _tOCDate, value); }
			}

			private static readonly PropertyInfo<DateTime> _tOCDateProperty = RegisterProperty<DateTime>(p => p.TOCDate, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCMonth
			/// </summary>
			public int TOCMonth
			{
				// An int with no range rule; any value, including zero or a negative one, passes
				// validation and is stored as given.
				get { return GetProperty(_tOCMonthProperty, _tOCMonth); }
				set { SetProperty(_tOCMonthProperty, ref _tOCMonth, value); }
			}

			private static readonly PropertyInfo<int> _tOCMonthProperty = RegisterProperty<int>(p => p.TOCMonth, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCLevel
			/// </summary>
			public string TOCLevel
			{
				get { return GetProperty(_tOCLevelProperty, _tOCLevel); }
				set { SetProperty(_tOCLevelProperty, ref _tOCLevel, value); }
			}

			private static readonly PropertyInfo<string> _tOCLevelProperty = RegisterProperty<string>(p => p.TOCLevel, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCNonExt
			/// </summary>
			public string TOCNonExt
			{
				get { return GetProperty(_tOCNonExtProperty, _tOCNonExt); }
				set { SetProperty(_tOCNonExtProperty, ref _tOCNonExt, value); }
			}

			private static readonly PropertyInfo<string> _tOCNonExtProperty = RegisterProperty<string>(p => p.TOCNonExt, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCExtPoss
			/// </summary>
			public string TOCExtPoss
			{
				get { return GetProperty(_tOCExtPossProperty, _tOCExtPoss); }
				set { SetProperty(_tOCExtPossProperty, ref _tOCExtPoss, value); }
			}

			private static readonly PropertyInfo<string> _tOCExtPossProperty = RegisterProperty<string>(p => p.TOCExtPoss, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCProblem
			/// </summary>
			public string TOCProblem
			{
				get { return GetProperty(_tOCProblemProperty, _tOCProblem); }
				set { SetProperty(_tOCProblemProperty, ref _tOCProblem, value); }
			}

			private static readonly PropertyInfo<string> _tOCProblemProperty = RegisterProperty<string>(p => p.TOCProblem, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCRPE
			/// </summary>
			public string Tocrpe
			{
				// The property is named Tocrpe but maps to the TOCRPE column in every SQL
				// statement and in Map.
				get { return GetProperty(_tocrpeProperty, _tocrpe); }
				set { SetProperty(_tocrpeProperty, ref _tocrpe, value); }
			}

			private static readonly PropertyInfo<string> _tocrpeProperty = RegisterProperty<string>(p => p.Tocrpe, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCFunctAppl
			/// </summary>
			public string TOCFunctAppl
			{
				get { return GetProperty(_tOCFunctApplProperty, _tOCFunctAppl); }
				set { SetProperty(_tOCFunctApplProperty, ref _tOCFunctAppl, value); }
			}

			private static readonly PropertyInfo<string> _tOCFunctApplProperty = RegisterProperty<string>(p => p.TOCFunctAppl, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCCorrectionOB
			/// </summary>
			public string TOCCorrectionOB
			{
				get { return GetProperty(_tOCCorrectionOBProperty, _tOCCorrectionOB); }
				set { SetProperty(_tOCCorrectionOBProperty, ref _tOCCorrectionOB, value); }
			}

			private static readonly PropertyInfo<string> _tOCCorrectionOBProperty = RegisterProperty<string>(p => p.TOCCorrectionOB, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCCorrectionOJ
			/// </summary>
			public string TOCCorrectionOJ
			{
				get { return GetProperty(_tOCCorrectionOJProperty, _tOCCorrectionOJ); }
				set { SetProperty(_tOCCorrectionOJProperty, ref _tOCCorrectionOJ, value); }
			}

			private static readonly PropertyInfo<string> _tOCCorrectionOJProperty = RegisterProperty<string>(p => p.TOCCorrectionOJ, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCSurgPlanned
			/// </summary>
			public string TOCSurgPlanned
			{
				get { return GetProperty(_tOCSurgPlannedProperty, _tOCSurgPlanned); }
				set { SetProperty(_tOCSurgPlannedProperty, ref _tOCSurgPlanned, value); }
			}

			private static readonly PropertyInfo<string> _tOCSurgPlannedProperty = RegisterProperty<string>(p => p.TOCSurgPlanned, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCReject
			/// </summary>
			public string TOCReject
			{
				get { return GetProperty(_tOCRejectProperty, _tOCReject); }
				set { SetProperty(_tOCRejectProperty, ref _tOCReject, value); }
			}

			private static readonly PropertyInfo<string> _tOCRejectProperty = RegisterProperty<string>(p => p.TOCReject, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCTreatmentComments
			/// </summary>
			public string TOCTreatmentComments
			{
				// Comments are Required but are the only string here with no MaxLength rule, so
				// any length reaches the database.
				get { return GetProperty(_tOCTreatmentCommentsProperty, _tOCTreatmentComments); }
				set { SetProperty(_tOCTreatmentCommentsProperty, ref _tOCTreatmentComments, value); }
			}

			private static readonly PropertyInfo<string> _tOCTreatmentCommentsProperty = RegisterProperty<string>(p => p.TOCTreatmentComments, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDetNonExt
			/// </summary>
			public string TOCDetNonExt
			{
				get { return GetProperty(_tOCDetNonExtProperty, _tOCDetNonExt); }
				set { SetProperty(_tOCDetNonExtProperty, ref _tOCDetNonExt, value); }
			}

			private static readonly PropertyInfo<string> _tOCDetNonExtProperty = RegisterProperty<string>(p => p.TOCDetNonExt, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDetProblem
			/// </summary>
			public string TOCDetProblem
			{
				get { return GetProperty(_tOCDetProblemProperty, _tOCDetProblem); }
				set { SetProperty(_tOCDetProblemProperty, ref _tOCDetProblem, value); }
			}

			private static readonly PropertyInfo<string> _tOCDetProblemProperty = RegisterProperty<string>(p => p.TOCDetProblem, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDetFunctAppl
			/// </summary>
			public string TOCDetFunctAppl
			{
				get { return GetProperty(_tOCDetFunctApplProperty, _tOCDetFunctAppl); }
				set { SetProperty(_tOCDetFunctApplProperty, ref _tOCDetFunctAppl, value); }
			}

			private static readonly PropertyInfo<string> _tOCDetFunctApplProperty = RegisterProperty<string>(p => p.TOCDetFunctAppl, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDetSurgPlanned
			/// </summary>
			public string TOCDetSurgPlanned
			{
				get { return GetProperty(_tOCDetSurgPlannedProperty, _tOCDetSurgPlanned); }
				set { SetProperty(_tOCDetSurgPlannedProperty, ref _tOCDetSurgPlanned, value); }
			}

			private static readonly PropertyInfo<string> _tOCDetSurgPlannedProperty = RegisterProperty<string>(p => p.TOCDetSurgPlanned, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// TOCDentitionChartID
			/// </summary>
			public int TOCDentitionChartID
			{
				// No rule is attached; the value is written to TOCDentitionChartID as is.
				get { return GetProperty(_tOCDentitionChartIDProperty, _tOCDentitionChartID); }
				set { SetProperty(_tOCDentitionChartIDProperty, ref _tOCDentitionChartID, value); }
			}

			private static readonly PropertyInfo<int> _tOCDentitionChartIDProperty = RegisterProperty<int>(p => p.TOCDentitionChartID, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// Dtmodfd
			/// </summary>
			public DateTime Dtmodfd
			{
				// Whatever a caller sets here is replaced by OnInserting or OnUpdating just before
				// each insert or update, so the stored value is the save time.
				get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
				set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
			}

			private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
			/// <summary>
			/// Uploaded
			/// </summary>
			public bool Uploaded
			{
				get { return GetProperty(_uploadedProperty, _uploaded); }
				set { SetProperty(_uploadedProperty, ref _uploaded, value); }
			}

			private static readonly PropertyInfo<bool> _uploadedProperty = RegisterProperty<bool>(p => p.Uploaded, string.Empty, RelationshipTypes.PrivateField);

			#endregion
			#region Factory Methods

			/// <summary>
			/// Factory method. Creates a new <see cref="TClinicalTopOfChartTreatment"/> object.
			/// </summary>
			/// <returns>A reference to the created <see cref="TClinicalTopOfChartTreatment"/> object.</returns>
			public static TClinicalTopOfChartTreatment NewTClinicalTopOfChartTreatment()
			{
				// DataPortal_Create carries RunLocal, so creation runs on the calling side. It
				// only checks rules, so the new object comes back with its registered defaults.
				return DataPortal.Create<TClinicalTopOfChartTreatment>();
			}

			/// <summary>
			/// Factory method. Loads a <see cref="TClinicalTopOfChartTreatment"/> object, based on given criteria.
			/// </summary>
			/// <param name="tOCTreatmentNumber">The TOCTreatmentNumber.</param>
			/// <returns>A reference to the fetched <see cref="TClinicalTopOfChartTreatment"/> object.</returns>
			public static TClinicalTopOfChartTreatment GetByTOCTreatmentNumber(string tOCTreatmentNumber)
			{
				// Fetch sets only the key on the criteria. DataPortal_Fetch throws if no row
				// matches, so callers that are unsure should test with Exists first.
				return DataPortal.Fetch<TClinicalTopOfChartTreatment>(new TClinicalTopOfChartTreatmentCriteria() { TOCTreatmentNumber = tOCTreatmentNumber });
			}

			/// <summary>
			/// Factory method. Deletes a <see cref="TClinicalTopOfChartTreatment"/> object, based on given parameters.
			/// </summary>
			/// <param name="tOCTreatmentNumber">The TOCTreatmentNumber.</param>
			public static void DeleteTClinicalTopOfChartTreatment(string tOCTreatmentNumber)
			{
				// Goes straight to DataPortal_Delete, which throws DBConcurrencyException when no
				// row has that number.
				DataPortal.Delete<TClinicalTopOfChartTreatment>(new TClinicalTopOfChartTreatmentCriteria() { TOCTreatmentNumber = tOCTreatmentNumber });
			}

			#endregion
			#region Constructors

			/// <summary>
			/// Private, so outside code must use the factory methods; the object initializer in
			/// DataPortal_Update also uses this constructor.
			/// </summary>
			private TClinicalTopOfChartTreatment()
			{ 
				/* Require use of factory methods */ 
			}
			/// <summary>
			/// Lets other types in the assembly build an instance with the key already set.
			/// </summary>
			internal TClinicalTopOfChartTreatment(string tOCTreatmentNumber)
			{
				// BypassPropertyChecks makes the assignment skip rule checks and change tracking
				// while the key is placed.
				using (this.BypassPropertyChecks)
				{
					_tOCTreatmentNumber = tOCTreatmentNumber;
				}
			}

			/// <summary>
			/// Builds an instance straight from a positioned reader row. Map marks it old, so it
			/// saves by Update.
			/// </summary>
			internal TClinicalTopOfChartTreatment(SafeDataReader reader)
			{
				Map(reader);
			}

			#endregion
			#region Validation Rules

			/// <summary>
			/// Allows custom validation rules to replace the generated ones.
			/// </summary>
			/// <returns>True to skip the generated rules.</returns>
			protected bool AddBusinessValidationRules()
			{
				// Returning true would make AddBusinessRules stop after the base rules and skip
				// every generated rule below; it returns false, so they are always added.
				return false;
			}

			/// <summary>
			/// Adds the required and maximum length rules.
			/// </summary>
			protected override void AddBusinessRules()
			{
				// Base rules are added first, before this class's own rules.
				base.AddBusinessRules();

				if (AddBusinessValidationRules())
					return;

				// Each string gets Required and most get a MaxLength. For example, a TOCLevel of
				// 30 characters breaks the 25 limit, an empty TOCPatsNumber breaks Required, and
				// either makes IsValid false. Dates, ints and the bool have no rules.
				BusinessRules.AddRule(new Required(_tOCTreatmentNumberProperty));
				BusinessRules.AddRule(new MaxLength(_tOCTreatmentNumberProperty, 12));
				BusinessRules.AddRule(new Required(_tOCPatsNumberProperty));
				BusinessRules.AddRule(new MaxLength(_tOCPatsNumberProperty, 12));
				BusinessRules.AddRule(new Required(_tOCLevelProperty));
				BusinessRules.AddRule(new MaxLength(_tOCLevelProperty, 25));
				BusinessRules.AddRule(new Required(_tOCNonExtProperty));
				BusinessRules.AddRule(new MaxLength(_tOCNonExtProperty, 50));
				BusinessRules.AddRule(new Required(_tOCExtPossProperty));
				BusinessRules.AddRule(new MaxLength(_tOCExtPossProperty, 50));
				BusinessRules.AddRule(new Required(_tOCProblemProperty));
				BusinessRules.AddRule(new MaxLength(_tOCProblemProperty, 50));
				BusinessRules.AddRule(new Required(_tocrpeProperty));
				BusinessRules.AddRule(new MaxLength(_tocrpeProperty, 50));
				BusinessRules.AddRule(new Required(_tOCFunctApplProperty));
				BusinessRules.AddRule(new MaxLength(_tOCFunctApplProperty, 50));
				BusinessRules.AddRule(new Required(_tOCCorrectionOBProperty));
				BusinessRules.AddRule(new MaxLength(_tOCCorrectionOBProperty, 50));
				BusinessRules.AddRule(new Required(_tOCCorrectionOJProperty));
				BusinessRules.AddRule(new MaxLength(_tOCCorrectionOJProperty, 50));
				BusinessRules.AddRule(new Required(_tOCSurgPlannedProperty));
				BusinessRules.AddRule(new MaxLength(_tOCSurgPlannedProperty, 50));
				BusinessRules.AddRule(new Required(_tOCRejectProperty));
				BusinessRules.AddRule(new MaxLength(_tOCRejectProperty, 50));
				BusinessRules.AddRule(new Required(_tOCTreatmentCommentsProperty));
				BusinessRules.AddRule(new Required(_tOCDetNonExtProperty));
				BusinessRules.AddRule(new MaxLength(_tOCDetNonExtProperty, 50));
				BusinessRules.AddRule(new Required(_tOCDetProblemProperty));
				BusinessRules.AddRule(new MaxLength(_tOCDetProblemProperty, 50));
				BusinessRules.AddRule(new Required(_tOCDetFunctApplProperty));
				BusinessRules.AddRule(new MaxLength(_tOCDetFunctApplProperty, 50));
				BusinessRules.AddRule(new Required(_tOCDetSurgPlannedProperty));
				BusinessRules.AddRule(new MaxLength(_tOCDetSurgPlannedProperty, 50));
			}

			/// <summary>
			/// Add object authorization rules.
			/// </summary>
			protected static void AddObjectAuthorizationRules()
			{}

			#endregion

			#region Data Access

			/// <summary>
			/// Loads default values for the <see cref="TClinicalTopOfChartTreatment"/> object properties.
			/// </summary>
			[RunLocal]
			protected override void DataPortal_Create()
			{
				// Runs every rule against the defaults, so broken Required rules are known from
				// the start and the new object stays invalid until the required strings are
				// filled.
				BusinessRules.CheckRules();
			}

			/// <summary>
			/// Loads a <see cref="TClinicalTopOfChartTreatment"/> object, based on <see cref="TClinicalTopOfChartTreatmentCriteria"/>.
			/// </summary>
			/// <param name="criteria">The Criteria.</param>
			protected void DataPortal_Fetch(TClinicalTopOfChartTreatmentCriteria criteria)
			{
				// The WHERE clause is built from the criteria's StateBag. The same StateBag feeds
				// the parameters added below, so the clause and the parameter names come from one
				// source.
				string sql = string.Format("SELECT [TOCTreatmentNumber], [TOCPatsNumber], [TOCDate], [TOCMonth], [TOCLevel], [TOCNonExt], [TOCExtPoss], [TOCProblem], [TOCRPE], [TOCFunctAppl], [TOCCorrectionOB], [TOCCorrectionOJ], [TOCSurgPlanned], [TOCReject], [TOCTreatmentComments], [TOCDetNonExt], [TOCDetProblem], [TOCDetFunctAppl], [TOCDetSurgPlanned], [TOCDentitionChartID], [dtmodfd], [uploaded] FROM [dbo].[tClinicalTopOfChartTreatment] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					using (SqlCommand cm = new SqlCommand(sql, cn))
					{
						cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						using (SafeDataReader reader = new SafeDataReader(cm.ExecuteReader()))
						{
							// Only the first matching row is mapped; further rows are ignored.
							// With no row, a plain Exception naming the table and criteria is
							// thrown.
							if (reader.Read())
							{
								Map(reader);
							}
							else
								throw new Exception(string.Format("The record was not found in 'tClinicalTopOfChartTreatment' using the following criteria: {0}.", criteria));
						}
					}
				}
			}

			/// <summary>
			/// Inserts a new <see cref="TClinicalTopOfChartTreatment"/> object in the database.
			/// </summary>
			[Transactional(TransactionalTypes.TransactionScope)]
			protected override void DataPortal_Insert()
			{
				// The OnInserting hook may set cancel to skip the write. It also stamps Dtmodfd,
				// which must happen before the parameters below read Dtmodfd.
				bool cancel = false;
				OnInserting(ref cancel);
				if (cancel)
					return;
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					// Runs under a TransactionScope from the Transactional attribute. Values go in
					// as parameters, with the Tocrpe property feeding the TOCRPE column.
					using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tClinicalTopOfChartTreatment] ([TOCTreatmentNumber], [TOCPatsNumber], [TOCDate], [TOCMonth], [TOCLevel], [TOCNonExt], [TOCExtPoss], [TOCProblem], [TOCRPE], [TOCFunctAppl], [TOCCorrectionOB], [TOCCorrectionOJ], [TOCSurgPlanned], [TOCReject], [TOCTreatmentComments], [TOCDetNonExt], [TOCDetProblem], [TOCDetFunctAppl], [TOCDetSurgPlanned], [TOCDentitionChartID], [dtmodfd], [uploaded]) VALUES (@TOCTreatmentNumber, @TOCPatsNumber, @TOCDate, @TOCMonth, @TOCLevel, @TOCNonExt, @TOCExtPoss, @TOCProblem, @TOCRPE, @TOCFunctAppl, @TOCCorrectionOB, @TOCCorrectionOJ, @TOCSurgPlanned, @TOCReject, @TOCTreatmentComments, @TOCDetNonExt, @TOCDetProblem, @TOCDetFunctAppl, @TOCDetSurgPlanned, @TOCDentitionChartID, @dtmodfd, @uploaded)", cn))
					{
						cm.Parameters.AddWithValue("@TOCTreatmentNumber", TOCTreatmentNumber);
						cm.Parameters.AddWithValue("@TOCPatsNumber", TOCPatsNumber);
						cm.Parameters.AddWithValue("@TOCDate", TOCDate);
						cm.Parameters.AddWithValue("@TOCMonth", TOCMonth);
						cm.Parameters.AddWithValue("@TOCLevel", TOCLevel);
						cm.Parameters.AddWithValue("@TOCNonExt", TOCNonExt);
						cm.Parameters.AddWithValue("@TOCExtPoss", TOCExtPoss);
						cm.Parameters.AddWithValue("@TOCProblem", TOCProblem);
						cm.Parameters.AddWithValue("@TOCRPE", Tocrpe);
						cm.Parameters.AddWithValue("@TOCFunctAppl", TOCFunctAppl);
						cm.Parameters.AddWithValue("@TOCCorrectionOB", TOCCorrectionOB);
						cm.Parameters.AddWithValue("@TOCCorrectionOJ", TOCCorrectionOJ);
						cm.Parameters.AddWithValue("@TOCSurgPlanned", TOCSurgPlanned);
						cm.Parameters.AddWithValue("@TOCReject", TOCReject);
						cm.Parameters.AddWithValue("@TOCTreatmentComments", TOCTreatmentComments);
						cm.Parameters.AddWithValue("@TOCDetNonExt", TOCDetNonExt);
						cm.Parameters.AddWithValue("@TOCDetProblem", TOCDetProblem);
						cm.Parameters.AddWithValue("@TOCDetFunctAppl", TOCDetFunctAppl);
						cm.Parameters.AddWithValue("@TOCDetSurgPlanned", TOCDetSurgPlanned);
						cm.Parameters.AddWithValue("@TOCDentitionChartID", TOCDentitionChartID);
						cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
						cm.Parameters.AddWithValue("@uploaded", Uploaded);
						// A plain INSERT that affects no row is reported with the same
						// DBConcurrencyException text that Update and Delete use.
						if (cm.ExecuteNonQuery() == 0)
						{
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
						// After a successful insert the original key becomes the current key, so a
						// later Update targets this row by its WHERE clause.
						_originalTOCTreatmentNumber = TOCTreatmentNumber;
					}
				}
			}


			/// <summary>
			/// Updates in the database all changes made to the <see cref="TClinicalTopOfChartTreatment"/> object.
			/// </summary>
			[Transactional(TransactionalTypes.TransactionScope)]
			protected override void DataPortal_Update()
			{
				// OnUpdating stamps Dtmodfd first, so both branches below write the fresh time.
				bool cancel = false;
				OnUpdating(ref cancel);
				if (cancel)
					return;
				// A changed key is handled as a copy plus a delete rather than an UPDATE of the
				// key. For example, a row loaded as "A1" and edited to "B2" is saved as "B2", then
				// "A1" is deleted and the original becomes "B2".
				if (OriginalTOCTreatmentNumber != TOCTreatmentNumber)
				{
					// The copy is a new instance built with the private constructor and given
					// every current value; its own Save writes the row under the new key.
					new TClinicalTopOfChartTreatment
					{
						TOCTreatmentNumber = TOCTreatmentNumber,
						TOCPatsNumber = TOCPatsNumber,
						TOCDate = TOCDate,
						TOCMonth = TOCMonth,
						TOCLevel = TOCLevel,
						TOCNonExt = TOCNonExt,
						TOCExtPoss = TOCExtPoss,
						TOCProblem = TOCProblem,
						Tocrpe = Tocrpe,
						TOCFunctAppl = TOCFunctAppl,
						TOCCorrectionOB = TOCCorrectionOB,
						TOCCorrectionOJ = TOCCorrectionOJ,
						TOCSurgPlanned = TOCSurgPlanned,
						TOCReject = TOCReject,
						TOCTreatmentComments = TOCTreatmentComments,
						TOCDetNonExt = TOCDetNonExt,
						TOCDetProblem = TOCDetProblem,
						TOCDetFunctAppl = TOCDetFunctAppl,
						TOCDetSurgPlanned = TOCDetSurgPlanned,
						TOCDentitionChartID = TOCDentitionChartID,
						Dtmodfd = Dtmodfd,
						Uploaded = Uploaded
					}.Save();
					// A separate connection is opened only for FieldManager.UpdateChildren, which
					// saves any child objects of this object over it before the old row is
					// removed.
					using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
					{
						cn.Open();
						FieldManager.UpdateChildren(this, cn);
					}
					// The criteria carry the old key, because the new-key row has already been
					// written by the copy.
					var criteria = new TClinicalTopOfChartTreatmentCriteria { TOCTreatmentNumber = OriginalTOCTreatmentNumber };

					// Delete throws DBConcurrencyException if no row had the old key; that happens
					// after the copy has already been saved.
					DataPortal_Delete(criteria);
					// The original key moves forward only after the old row is gone, so a later
					// save sees no key change.
					OriginalTOCTreatmentNumber = TOCTreatmentNumber;
				}
				else
				{
					using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
					{
						cn.Open();
						// The WHERE clause matches the original key. In this branch it equals the
						// current key, so SET TOCTreatmentNumber writes the same value back. The
						// trailing SELECT returns a result set that ExecuteNonQuery discards; the
						// count it returns comes from the UPDATE.
						using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tClinicalTopOfChartTreatment]  SET [TOCTreatmentNumber] = @TOCTreatmentNumber, [TOCPatsNumber] = @TOCPatsNumber, [TOCDate] = @TOCDate, [TOCMonth] = @TOCMonth, [TOCLevel] = @TOCLevel, [TOCNonExt] = @TOCNonExt, [TOCExtPoss] = @TOCExtPoss, [TOCProblem] = @TOCProblem, [TOCRPE] = @TOCRPE, [TOCFunctAppl] = @TOCFunctAppl, [TOCCorrectionOB] = @TOCCorrectionOB, [TOCCorrectionOJ] = @TOCCorrectionOJ, [TOCSurgPlanned] = @TOCSurgPlanned, [TOCReject] = @TOCReject, [TOCTreatmentComments] = @TOCTreatmentComments, [TOCDetNonExt] = @TOCDetNonExt, [TOCDetProblem] = @TOCDetProblem, [TOCDetFunctAppl] = @TOCDetFunctAppl, [TOCDetSurgPlanned] = @TOCDetSurgPlanned, [TOCDentitionChartID] = @TOCDentitionChartID, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded WHERE [TOCTreatmentNumber] = @OriginalTOCTreatmentNumber; SELECT [TOCTreatmentNumber] FROM [dbo].[tClinicalTopOfChartTreatment] WHERE [TOCTreatmentNumber] = @OriginalTOCTreatmentNumber", cn))
						{
							cm.Parameters.AddWithValue("@OriginalTOCTreatmentNumber", OriginalTOCTreatmentNumber);
							cm.Parameters.AddWithValue("@TOCTreatmentNumber", TOCTreatmentNumber);
								
							cm.Parameters.AddWithValue("@TOCPatsNumber", TOCPatsNumber);
							cm.Parameters.AddWithValue("@TOCDate", TOCDate);
							cm.Parameters.AddWithValue("@TOCMonth", TOCMonth);
							cm.Parameters.AddWithValue("@TOCLevel", TOCLevel);
							cm.Parameters.AddWithValue("@TOCNonExt", TOCNonExt);
							cm.Parameters.AddWithValue("@TOCExtPoss", TOCExtPoss);
							cm.Parameters.AddWithValue("@TOCProblem", TOCProblem);
							cm.Parameters.AddWithValue("@TOCRPE", Tocrpe);
							cm.Parameters.AddWithValue("@TOCFunctAppl", TOCFunctAppl);
							cm.Parameters.AddWithValue("@TOCCorrectionOB", TOCCorrectionOB);
							cm.Parameters.AddWithValue("@TOCCorrectionOJ", TOCCorrectionOJ);
							cm.Parameters.AddWithValue("@TOCSurgPlanned", TOCSurgPlanned);
							cm.Parameters.AddWithValue("@TOCReject", TOCReject);
							cm.Parameters.AddWithValue("@TOCTreatmentComments", TOCTreatmentComments);
							cm.Parameters.AddWithValue("@TOCDetNonExt", TOCDetNonExt);
							cm.Parameters.AddWithValue("@TOCDetProblem", TOCDetProblem);
							cm.Parameters.AddWithValue("@TOCDetFunctAppl", TOCDetFunctAppl);
							cm.Parameters.AddWithValue("@TOCDetSurgPlanned", TOCDetSurgPlanned);
							cm.Parameters.AddWithValue("@TOCDentitionChartID", TOCDentitionChartID);
							cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
							cm.Parameters.AddWithValue("@uploaded", Uploaded);
							// Zero affected rows means no stored row had the original key, for
							// example because it was deleted elsewhere, and a
							// DBConcurrencyException is thrown.
							if (cm.ExecuteNonQuery() == 0)
							{
								throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
							}
							// Written through the field directly here, whereas the key-change
							// branch uses the property setter.
							_originalTOCTreatmentNumber = TOCTreatmentNumber;
						}
					}
				}
			}

			/// <summary>
			/// Self deletes the <see cref="TClinicalTopOfChartTreatment"/> object.
			/// </summary>
			protected override void DataPortal_DeleteSelf()
			{
				// The original number is passed, not the current field. For an object whose number
				// was changed but not yet saved, this still targets the stored row.
				DataPortal_Delete(new TClinicalTopOfChartTreatmentCriteria(_originalTOCTreatmentNumber));
			}

			/// <summary>
			/// Deletes the <see cref="TClinicalTopOfChartTreatment"/> object from database.
			/// </summary>
			/// <param name="criteria">The delete criteria.</param>
			[Transactional(TransactionalTypes.TransactionScope)]
			protected void DataPortal_Delete(TClinicalTopOfChartTreatmentCriteria criteria)
			{
				// The WHERE clause and parameters come from the criteria's StateBag, as in Fetch.
				// ExecuteNonQuery returning zero means nothing matched and leads to a
				// DBConcurrencyException.
				string sql = string.Format("DELETE FROM [dbo].[tClinicalTopOfChartTreatment] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
				using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					using (SqlCommand cm = new SqlCommand(sql, cn))
					{
						cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
						if (cm.ExecuteNonQuery() == 0)
						{
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}
					}
				}
			}

			/// <summary>
			/// Maps from data reader to business properties.
			/// </summary>
			/// <param name="reader">The reader.</param>
			private void Map(SafeDataReader reader)
			{
				// Loading runs inside BypassPropertyChecks, so assigning the fields triggers no
				// rules and no change tracking.
				using (BypassPropertyChecks)
				{
					// SafeDataReader returns default values in place of database nulls, so a null
					// string column arrives as an empty string and then breaks the Required rule
					// when rules are next checked.
					_tOCTreatmentNumber = reader.GetString("TOCTreatmentNumber");
					// Both the current and the original key come from the same column, so a
					// freshly loaded object shows no key change.
					_originalTOCTreatmentNumber = reader.GetString("TOCTreatmentNumber");
					_tOCPatsNumber = reader.GetString("TOCPatsNumber");
					_tOCDate = reader.GetDateTime("TOCDate");
					_tOCMonth = reader.GetInt32("TOCMonth");
					_tOCLevel = reader.GetString("TOCLevel");
					_tOCNonExt = reader.GetString("TOCNonExt");
					_tOCExtPoss = reader.GetString("TOCExtPoss");
					_tOCProblem = reader.GetString("TOCProblem");
					_tocrpe = reader.GetString("TOCRPE");
					_tOCFunctAppl = reader.GetString("TOCFunctAppl");
					_tOCCorrectionOB = reader.GetString("TOCCorrectionOB");
					_tOCCorrectionOJ = reader.GetString("TOCCorrectionOJ");
					_tOCSurgPlanned = reader.GetString("TOCSurgPlanned");
					_tOCReject = reader.GetString("TOCReject");
					_tOCTreatmentComments = reader.GetString("TOCTreatmentComments");
					_tOCDetNonExt = reader.GetString("TOCDetNonExt");
					_tOCDetProblem = reader.GetString("TOCDetProblem");
					_tOCDetFunctAppl = reader.GetString("TOCDetFunctAppl");
					_tOCDetSurgPlanned = reader.GetString("TOCDetSurgPlanned");
					_tOCDentitionChartID = reader.GetInt32("TOCDentitionChartID");
					_dtmodfd = reader.GetDateTime("dtmodfd");
					_uploaded = reader.GetBoolean("uploaded");
				}

				// MarkOld clears the new and dirty flags, so the next Save routes to
				// DataPortal_Update rather than Insert.
				MarkOld();
			}

			/// <summary>
			/// Called when inserting a new <see cref="TClinicalTopOfChartTreatment"/> object.
			/// </summary>
			/// <param name="cancel">A value indicating whether the insert process should be canceled.</param>
			private void OnInserting(ref bool cancel)
			{
				// Stamps the modification time through the property setter just before the insert
				// builds its parameters.
				Dtmodfd = DateTimer.Now;
			}

			/// <summary>
			/// Called when updating a <see cref="TClinicalTopOfChartTreatment"/> object.
			/// </summary>
			/// <param name="cancel">A value indicating whether the update process should be canceled.</param>
			private void OnUpdating(ref bool cancel)
			{
				// Same stamp for updates; in the key-change path the copy made afterwards carries
				// this value.
				Dtmodfd = DateTimer.Now;
			}

			/// <summary>
			/// Returns an ICRUD object once the save has completed.
			/// This is for use in a RecordSet update.
			/// This way the new/updated object is returned instead of just the base ICRUD object
			/// that gets returned from the DataPortal i.e new objects havent updated information
			/// back into the live object which is what is required in a RecordSet.
			/// </summary>
			/// <returns>The saved object.</returns>
			public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
			{
				// Save returns the object the data portal sends back rather than this instance.
				// Returning it as ICRUD lets record-set code replace its live object with the
				// saved one.
				return Save();
			}

			#endregion

			/// <summary>
			/// Check if the record exists.
			/// </summary>
			/// <param name="criteria">The criteria to check for.</param>
			/// <returns></returns>
			public static bool Exists(TClinicalTopOfChartTreatmentCriteria criteria)
			{
				// Passes the criteria to ExistsCommand.Execute and returns its result; nothing on
				// this object is loaded or changed.
				return ExistsCommand.Execute(criteria);
			}
		}
	}

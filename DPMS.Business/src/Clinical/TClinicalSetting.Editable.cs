/*
 * Maps one row of tClinicalSetting to a CSLA editable business object, with fetch, insert, update
 * and delete run through the data portal as hand-written SQL. Each property pairs a registered
 * PropertyInfo with a private field, so normal reads and writes go through GetProperty and
 * SetProperty, while the loading code writes the fields directly under BypassPropertyChecks. A
 * static Current property loads the row with SetID 1 on first use and caches it. Fetch and the
 * reader constructor share Map, which marks the object old so a later Save updates instead of
 * inserting. Inserts and updates stamp Dtmodfd before writing.
 */
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Clinical {
[Serializable]
public class TClinicalSetting : Csla.BusinessBase<TClinicalSetting>, ICRUD {
	#region Static Properties

	/// <summary>
	/// Cache behind Current, shared by every caller in the process.
	/// </summary>
	static TClinicalSetting _current;

	public static TClinicalSetting Current {
		get {
			// The first read fetches SetID 1. If that row is missing, the fetch throws and the
			// cache stays null, so the next read tries again.
			if (_current == null)
				_current = TClinicalSetting.GetBySetID(1);//always id 1

			return _current;
		}
		// Assigning replaces the cached instance, for example with the object Save returned.
		// Assigning null makes the next read fetch again.
		set { _current = value; }
	}

	#endregion Static Properties

	#region Business Methods

	/// <summary>
	/// PrivateField means CSLA stores no value of its own. The paired field holds it and starts at
	/// the PropertyInfo's default value, which is the same pattern for every property below.
	/// </summary>
	private static readonly PropertyInfo<int> _setIDProperty = RegisterProperty<int>(p => p.SetID, string.Empty, RelationshipTypes.PrivateField);
	private int _setID = _setIDProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setInfoBarVisibleProperty = RegisterProperty<bool>(p => p.SetInfoBarVisible, string.Empty, RelationshipTypes.PrivateField);
	private bool _setInfoBarVisible = _setInfoBarVisibleProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setIconBarVisibleProperty = RegisterProperty<bool>(p => p.SetIconBarVisible, string.Empty, RelationshipTypes.PrivateField);
	private bool _setIconBarVisible = _setIconBarVisibleProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setCustomizeVisibleProperty = RegisterProperty<bool>(p => p.SetCustomizeVisible, string.Empty, RelationshipTypes.PrivateField);
	private bool _setCustomizeVisible = _setCustomizeVisibleProperty.DefaultValue;

	private static readonly PropertyInfo<int> _setViewAlignProperty = RegisterProperty<int>(p => p.SetViewAlign, string.Empty, RelationshipTypes.PrivateField);
	private int _setViewAlign = _setViewAlignProperty.DefaultValue;

	private static readonly PropertyInfo<int> _setViewChartProperty = RegisterProperty<int>(p => p.SetViewChart, string.Empty, RelationshipTypes.PrivateField);
	private int _setViewChart = _setViewChartProperty.DefaultValue;

	private static readonly PropertyInfo<int> _setViewTabBoxProperty = RegisterProperty<int>(p => p.SetViewTabBox, string.Empty, RelationshipTypes.PrivateField);
	private int _setViewTabBox = _setViewTabBoxProperty.DefaultValue;

	private static readonly PropertyInfo<int> _setPatLevelViewFieldProperty = RegisterProperty<int>(p => p.SetPatLevelViewField, string.Empty, RelationshipTypes.PrivateField);
	private int _setPatLevelViewField = _setPatLevelViewFieldProperty.DefaultValue;

	private static readonly PropertyInfo<int> _setAlertsNumberOfBlinksProperty = RegisterProperty<int>(p => p.SetAlertsNumberOfBlinks, string.Empty, RelationshipTypes.PrivateField);
	private int _setAlertsNumberOfBlinks = _setAlertsNumberOfBlinksProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setAlertsSoundEnabledProperty = RegisterProperty<bool>(p => p.SetAlertsSoundEnabled, string.Empty, RelationshipTypes.PrivateField);
	private bool _setAlertsSoundEnabled = _setAlertsSoundEnabledProperty.DefaultValue;

	/// <summary>
	/// The only property with validation rules: Required and a 25-character maximum, added in
	/// AddBusinessRules.
	/// </summary>
	private static readonly PropertyInfo<string> _setAlertsWaveFileProperty = RegisterProperty<string>(p => p.SetAlertsWaveFile, string.Empty, RelationshipTypes.PrivateField);
	private string _setAlertsWaveFile = _setAlertsWaveFileProperty.DefaultValue;

	/// <summary>
	/// Callers' values here are not what gets saved, because OnInserting and OnUpdating overwrite
	/// it with DateTimer.Now just before each write.
	/// </summary>
	private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
	private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setCompletedProperty = RegisterProperty<bool>(p => p.SetCompleted, string.Empty, RelationshipTypes.PrivateField);
	private bool _setCompleted = _setCompletedProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setUnScheduledProperty = RegisterProperty<bool>(p => p.SetUnScheduled, string.Empty, RelationshipTypes.PrivateField);
	private bool _setUnScheduled = _setUnScheduledProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setScheduledProperty = RegisterProperty<bool>(p => p.SetScheduled, string.Empty, RelationshipTypes.PrivateField);
	private bool _setScheduled = _setScheduledProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setIgnoreProperty = RegisterProperty<bool>(p => p.SetIgnore, string.Empty, RelationshipTypes.PrivateField);
	private bool _setIgnore = _setIgnoreProperty.DefaultValue;

	private static readonly PropertyInfo<bool> _setCommentsProperty = RegisterProperty<bool>(p => p.SetComments, string.Empty, RelationshipTypes.PrivateField);
	private bool _setComments = _setCommentsProperty.DefaultValue;

	/// <summary>
	/// Callers go through the factory methods, and the data portal uses this parameterless
	/// constructor to make instances.
	/// </summary>
	private TClinicalSetting() { }

	/// <summary>
	/// Sets only the key and leaves the object new. Saving it would run DataPortal_Insert, which
	/// leaves SetID out of the INSERT and takes the identity the database assigns.
	/// </summary>
	internal TClinicalSetting(int setID) {
		using (BypassPropertyChecks) {
			_setID = setID;
		}
	}

	/// <summary>
	/// Builds an object from the reader's current row. Map marks it as already stored.
	/// </summary>
	internal TClinicalSetting(SafeDataReader reader) {
		Map(reader);
	}

	/// <summary>
	/// AddBusinessValidationRules is protected and not virtual and returns false, so the two
	/// wave-file rules below are always added.
	/// </summary>
	protected override void AddBusinessRules() {
		base.AddBusinessRules();
		if (AddBusinessValidationRules())
			return;

		// A new object holds the default wave-file value, so DataPortal_Create's CheckRules
		// reports this rule until a name is assigned.
		BusinessRules.AddRule(new Required(_setAlertsWaveFileProperty));
		BusinessRules.AddRule(new MaxLength(_setAlertsWaveFileProperty, 25));
	}

	protected bool AddBusinessValidationRules() {
		return false;
	}

	protected static void AddObjectAuthorizationRules() {
	}

	/// <summary>
	/// Gets or sets the SetID value
	/// </summary>

	[System.ComponentModel.DataObjectField(true, true)]
	public int SetID {
		get { return GetProperty(_setIDProperty, _setID); }
		// Internal, so only this assembly can set the key. Map and the insert path write _setID
		// directly instead.
		internal set { SetProperty(_setIDProperty, ref _setID, value); }
	}


	/// <summary>
	/// Gets or sets the SetInfoBarVisible value
	/// </summary>
	public bool SetInfoBarVisible {
		// As in every property here, GetProperty applies CSLA read authorization, and SetProperty
		// raises change notification, marks the object dirty and reruns that property's rules.
		get { return GetProperty(_setInfoBarVisibleProperty, _setInfoBarVisible); }
		set { SetProperty(_setInfoBarVisibleProperty, ref _setInfoBarVisible, value); }
	}

	/// <summary>
	/// Gets or sets the SetIconBarVisible value
	/// </summary>
	public bool SetIconBarVisible {
		get { return GetProperty(_setIconBarVisibleProperty, _setIconBarVisible); }
		set { SetProperty(_setIconBarVisibleProperty, ref _setIconBarVisible, value); }
	}

	/// <summary>
	/// Gets or sets the SetCustomizeVisible value
	/// </summary>
	public bool SetCustomizeVisible {
		get { return GetProperty(_setCustomizeVisibleProperty, _setCustomizeVisible); }
		set { SetProperty(_setCustomizeVisibleProperty, ref _setCustomizeVisible, value); }
	}

	/// <summary>
	/// Gets or sets the SetViewAlign value
	/// </summary>
	public int SetViewAlign {
		get { return GetProperty(_setViewAlignProperty, _setViewAlign); }
		set { SetProperty(_setViewAlignProperty, ref _setViewAlign, value); }
	}

	/// <summary>
	/// Gets or sets the SetViewChart value
	/// </summary>
	public int SetViewChart {
		get { return GetProperty(_setViewChartProperty, _setViewChart); }
		set { SetProperty(_setViewChartProperty, ref _setViewChart, value); }
	}

	/// <summary>
	/// Gets or sets the SetViewTabBox value
	/// </summary>
	public int SetViewTabBox {
		get { return GetProperty(_setViewTabBoxProperty, _setViewTabBox); }
		set { SetProperty(_setViewTabBoxProperty, ref _setViewTabBox, value); }
	}

	/// <summary>
	/// Gets or sets the SetPatLevelViewField value
	/// </summary>
	public int SetPatLevelViewField {
		get { return GetProperty(_setPatLevelViewFieldProperty, _setPatLevelViewField); }
		set { SetProperty(_setPatLevelViewFieldProperty, ref _setPatLevelViewField, value); }
	}

	/// <summary>
	/// Gets or sets the SetAlertsNumberOfBlinks value
	/// </summary>
	public int SetAlertsNumberOfBlinks {
		get { return GetProperty(_setAlertsNumberOfBlinksProperty, _setAlertsNumberOfBlinks); }
		set { SetProperty(_setAlertsNumberOfBlinksProperty, ref _setAlertsNumberOfBlinks, value); }
	}

	/// <summary>
	/// Gets or sets the SetAlertsSoundEnabled value
	/// </summary>
	public bool SetAlertsSoundEnabled {
		get { return GetProperty(_setAlertsSoundEnabledProperty, _setAlertsSoundEnabled); }
		set { SetProperty(_setAlertsSoundEnabledProperty, ref _setAlertsSoundEnabled, value); }
	}

	/// <summary>
	/// Gets or sets the SetAlertsWaveFile value
	/// </summary>
	public string SetAlertsWaveFile {
		get { return GetProperty(_setAlertsWaveFileProperty, _setAlertsWaveFile); }
		set { SetProperty(_setAlertsWaveFileProperty, ref _setAlertsWaveFile, value); }
	}

	/// <summary>
	/// Gets or sets the Dtmodfd value
	/// </summary>
	public DateTime Dtmodfd {
		get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
		set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
	}

	/// <summary>
	/// Gets or sets the SetCompleted value
	/// </summary>
	public bool SetCompleted {
		get { return GetProperty(_setCompletedProperty, _setCompleted); }
		set { SetProperty(_setCompletedProperty, ref _setCompleted, value); }
	}

	/// <summary>
	/// Gets or sets the SetUnScheduled value
	/// </summary>
	public bool SetUnScheduled {
		get { return GetProperty(_setUnScheduledProperty, _setUnScheduled); }
		set { SetProperty(_setUnScheduledProperty, ref _setUnScheduled, value); }
	}

	/// <summary>
	/// Gets or sets the SetScheduled value
	/// </summary>
	public bool SetScheduled {
		get { return GetProperty(_setScheduledProperty, _setScheduled); }
		set { SetProperty(_setScheduledProperty, ref _setScheduled, value); }
	}

	/// <summary>
	/// Gets or sets the SetIgnore value
	/// </summary>
	public bool SetIgnore {
		get { return GetProperty(_setIgnoreProperty, _setIgnore); }
		set { SetProperty(_setIgnoreProperty, ref _setIgnore, value); }
	}

	/// <summary>
	/// Gets or sets the SetComments value
	/// </summary>
	public bool SetComments {
		get { return GetProperty(_setCommentsProperty, _setComments); }
		set { SetProperty(_setCommentsProperty, ref _setComments, value); }
	}

	/// <summary>
	/// Exposes Save through ICRUD. Save returns the object that comes back from the data portal,
	/// and callers should use that one from then on.
	/// </summary>
	public ICRUD SaveForRecordSetSupport() {
		return Save();
	}

	#endregion Business Methods

	#region Factory Methods

	public static TClinicalSetting NewTClinicalSetting() {
		// Goes to DataPortal_Create, which makes no database call, so the result is new, holds
		// default values and reports the wave-file rules.
		return DataPortal.Create<TClinicalSetting>();
	}

	public static TClinicalSetting GetBySetID(int setID) {
		// The fetch builds its WHERE clause and parameters from this criteria's StateBag and
		// throws if no row matches.
		return DataPortal.Fetch<TClinicalSetting>(new TClinicalSettingCriteria { SetID = setID });
	}

	/// <summary>
	/// Deletes the TClinicalSetting with the specified SetID value.
	/// </summary>
	/// <param name="setID">The SetID value to use when deleting.</param>
	public static void DeleteTClinicalSetting(int setID) {
		// Deletes without loading first. DataPortal_Delete throws DBConcurrencyException if
		// nothing matched.
		DataPortal.Delete<TClinicalSetting>(new TClinicalSettingCriteria { SetID = setID });
	}

	#endregion Factory Methods

	#region Data Access

	#region On Insert, Update

	/// <summary>
	/// Neither hook sets cancel, so inserts and updates always go ahead with a fresh timestamp.
	/// </summary>
	private void OnInserting(ref bool cancel) {
		Dtmodfd = DateTimer.Now;
	}

	private void OnUpdating(ref bool cancel) {
		Dtmodfd = DateTimer.Now;
	}

	#endregion On Insert, Update

	/// <summary>
	/// Creates a new instance of the TClinicalSetting type.
	/// </summary>
	[RunLocal]
	protected override void DataPortal_Create() {
		// Runs all rules against the default values so broken rules show at once. No database call
		// is made.
		BusinessRules.CheckRules();
	}

	/// <summary>
	/// Loads a TClinicalSetting object from the database, based on given criteria.
	/// </summary>
	/// <param name="criteria">The criteria.</param>
	protected void DataPortal_Fetch(TClinicalSettingCriteria criteria) {
		// The column list must include every name Map reads. BuildWhereStatement and SqlParameters
		// both work from the same StateBag, so the WHERE text and the parameters added below line
		// up.
		string commandText = string.Format("SELECT [SetID], [SetInfoBarVisible], [SetIconBarVisible], [SetCustomizeVisible], [SetViewAlign], [SetViewChart], [SetViewTabBox], [SetPatLevelViewField], [SetAlertsNumberOfBlinks], [SetAlertsSoundEnabled], [SetAlertsWaveFile], [dtmodfd], [SetCompleted], [SetUnScheduled], [SetScheduled], [SetIgnore], [SetComments] FROM [dbo].[tClinicalSetting] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

		using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString)) {
			connection.Open();
			using (SqlCommand command = new SqlCommand(commandText, connection)) {
				command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
				using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader())) {
					// Only the first matching row is mapped. No match throws, and the message
					// names the criteria.
					if (dr.Read()) {
						Map(dr);
					} else
						throw new Exception(string.Format("The record was not found in 'tClinicalSetting' using the following criteria: {0}.", criteria));
				}
			}
		}
	}

	/// <summary>
	/// Inserts a new TClinicalSetting object in the database.
	/// </summary>
	[Transactional(TransactionalTypes.TransactionScope)]
	protected override void DataPortal_Insert() {
		// OnInserting never sets cancel, so this method always goes on to insert.
		bool cancel = false;
		OnInserting(ref cancel);
		if (cancel) {
			return;
		}

		using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString)) {
			connection.Open();
			// The batch inserts the row and then selects it back by SCOPE_IDENTITY(), so the
			// reader below gets the generated key. SetID is not in the column list.
			using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tClinicalSetting] ([SetInfoBarVisible], [SetIconBarVisible], [SetCustomizeVisible], [SetViewAlign], [SetViewChart], [SetViewTabBox], [SetPatLevelViewField], [SetAlertsNumberOfBlinks], [SetAlertsSoundEnabled], [SetAlertsWaveFile], [dtmodfd], [SetCompleted], [SetUnScheduled], [SetScheduled], [SetIgnore], [SetComments]) VALUES (@SetInfoBarVisible, @SetIconBarVisible, @SetCustomizeVisible, @SetViewAlign, @SetViewChart, @SetViewTabBox, @SetPatLevelViewField, @SetAlertsNumberOfBlinks, @SetAlertsSoundEnabled, @SetAlertsWaveFile, @dtmodfd, @SetCompleted, @SetUnScheduled, @SetScheduled, @SetIgnore, @SetComments); SELECT [SetID] FROM [dbo].[tClinicalSetting] WHERE SetID = SCOPE_IDENTITY()", connection)) {
				command.Parameters.AddWithValue("@SetInfoBarVisible", SetInfoBarVisible);
				command.Parameters.AddWithValue("@SetIconBarVisible", SetIconBarVisible);
				command.Parameters.AddWithValue("@SetCustomizeVisible", SetCustomizeVisible);
				command.Parameters.AddWithValue("@SetViewAlign", SetViewAlign);
				command.Parameters.AddWithValue("@SetViewChart", SetViewChart);
				command.Parameters.AddWithValue("@SetViewTabBox", SetViewTabBox);
				command.Parameters.AddWithValue("@SetPatLevelViewField", SetPatLevelViewField);
				command.Parameters.AddWithValue("@SetAlertsNumberOfBlinks", SetAlertsNumberOfBlinks);
				command.Parameters.AddWithValue("@SetAlertsSoundEnabled", SetAlertsSoundEnabled);
				command.Parameters.AddWithValue("@SetAlertsWaveFile", SetAlertsWaveFile);
				command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
				command.Parameters.AddWithValue("@SetCompleted", SetCompleted);
				command.Parameters.AddWithValue("@SetUnScheduled", SetUnScheduled);
				command.Parameters.AddWithValue("@SetScheduled", SetScheduled);
				command.Parameters.AddWithValue("@SetIgnore", SetIgnore);
				command.Parameters.AddWithValue("@SetComments", SetComments);

				// If the select returns no row, _setID keeps the value it had before.
				using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
					if (dr.Read())
						using (BypassPropertyChecks) {
							// The key goes straight into the field. If the identity is 7, _setID
							// becomes 7 with no change notification or rule check.
							_setID = dr.GetInt32("SetID");
						}
			}
		}
	}

	/// <summary>
	/// Updates in the database all changes made to the TClinicalSetting object.
	/// </summary>
	[Transactional(TransactionalTypes.TransactionScope)]
	protected override void DataPortal_Update() {
		bool cancel = false;
		OnUpdating(ref cancel);
		if (cancel) {
			return;
		}

		using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString)) {
			connection.Open();
			// The WHERE clause matches SetID only, so the row is overwritten whatever its stored
			// dtmodfd is.
			using (SqlCommand command = new SqlCommand("UPDATE [dbo].[tClinicalSetting]  SET [SetInfoBarVisible] = @SetInfoBarVisible, [SetIconBarVisible] = @SetIconBarVisible, [SetCustomizeVisible] = @SetCustomizeVisible, [SetViewAlign] = @SetViewAlign, [SetViewChart] = @SetViewChart, [SetViewTabBox] = @SetViewTabBox, [SetPatLevelViewField] = @SetPatLevelViewField, [SetAlertsNumberOfBlinks] = @SetAlertsNumberOfBlinks, [SetAlertsSoundEnabled] = @SetAlertsSoundEnabled, [SetAlertsWaveFile] = @SetAlertsWaveFile, [dtmodfd] = @dtmodfd, [SetCompleted] = @SetCompleted, [SetUnScheduled] = @SetUnScheduled, [SetScheduled] = @SetScheduled, [SetIgnore] = @SetIgnore, [SetComments] = @SetComments WHERE [SetID] = @SetID", connection)) {
				command.Parameters.AddWithValue("@SetID", SetID);
				command.Parameters.AddWithValue("@SetInfoBarVisible", SetInfoBarVisible);
				command.Parameters.AddWithValue("@SetIconBarVisible", SetIconBarVisible);
				command.Parameters.AddWithValue("@SetCustomizeVisible", SetCustomizeVisible);
				command.Parameters.AddWithValue("@SetViewAlign", SetViewAlign);
				command.Parameters.AddWithValue("@SetViewChart", SetViewChart);
				command.Parameters.AddWithValue("@SetViewTabBox", SetViewTabBox);
				command.Parameters.AddWithValue("@SetPatLevelViewField", SetPatLevelViewField);
				command.Parameters.AddWithValue("@SetAlertsNumberOfBlinks", SetAlertsNumberOfBlinks);
				command.Parameters.AddWithValue("@SetAlertsSoundEnabled", SetAlertsSoundEnabled);
				command.Parameters.AddWithValue("@SetAlertsWaveFile", SetAlertsWaveFile);
				command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
				command.Parameters.AddWithValue("@SetCompleted", SetCompleted);
				command.Parameters.AddWithValue("@SetUnScheduled", SetUnScheduled);
				command.Parameters.AddWithValue("@SetScheduled", SetScheduled);
				command.Parameters.AddWithValue("@SetIgnore", SetIgnore);
				command.Parameters.AddWithValue("@SetComments", SetComments);

				// RecordsAffected is 0 when no row has this SetID, for example after a delete
				// elsewhere, and that case raises DBConcurrencyException.
				using (SafeDataReader dr = new SafeDataReader(command.ExecuteReader()))
					if (dr.RecordsAffected == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					else if (dr.Read())
						using (BypassPropertyChecks) {
						}
			}
		}
	}

	/// <summary>
	/// Self deletes the TClinicalSetting object from database.
	/// </summary>
	protected override void DataPortal_DeleteSelf() {
		// Deletes by the key this object holds, reusing the criteria delete and its zero-rows
		// check.
		DataPortal_Delete(new TClinicalSettingCriteria(_setID));
	}

	/// <summary>
	/// Deletes the TClinicalSetting object from database based on a given criteria.
	/// </summary>
	/// <param name="criteria">The delete criteria.</param>
	[Transactional(TransactionalTypes.TransactionScope)]
	protected void DataPortal_Delete(TClinicalSettingCriteria criteria) {
		// The WHERE text comes from the criteria's StateBag, the same way as in DataPortal_Fetch.
		string commandText = string.Format("DELETE FROM [dbo].[tClinicalSetting] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

		using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString)) {
			connection.Open();
			using (SqlCommand command = new SqlCommand(commandText, connection)) {
				command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
				// Zero affected rows throws, so deleting a row that is already gone fails instead
				// of passing quietly.
				if (command.ExecuteNonQuery() == 0)
					throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
			}
		}
	}

	/// <summary>
	/// Loads the property instance variables from the Safe Data Reader object.
	/// </summary>
	private void Map(SafeDataReader reader) {
		// The fields are set without authorization, rule checks or change notification. Every
		// column read here must appear in the SELECT that fed this reader, and SafeDataReader
		// turns database nulls into default values.
		using (BypassPropertyChecks) {
			_setID = reader.GetInt32("SetID");
			_setInfoBarVisible = reader.GetBoolean("SetInfoBarVisible");
			_setIconBarVisible = reader.GetBoolean("SetIconBarVisible");
			_setCustomizeVisible = reader.GetBoolean("SetCustomizeVisible");
			_setViewAlign = reader.GetInt32("SetViewAlign");
			_setViewChart = reader.GetInt32("SetViewChart");
			_setViewTabBox = reader.GetInt32("SetViewTabBox");
			_setPatLevelViewField = reader.GetInt32("SetPatLevelViewField");
			_setAlertsNumberOfBlinks = reader.GetInt32("SetAlertsNumberOfBlinks");
			_setAlertsSoundEnabled = reader.GetBoolean("SetAlertsSoundEnabled");
			_setAlertsWaveFile = reader.GetString("SetAlertsWaveFile");
			_dtmodfd = reader.GetDateTime("dtmodfd");
			_setCompleted = reader.GetBoolean("SetCompleted");
			_setUnScheduled = reader.GetBoolean("SetUnScheduled");
			_setScheduled = reader.GetBoolean("SetScheduled");
			_setIgnore = reader.GetBoolean("SetIgnore");
			_setComments = reader.GetBoolean("SetComments");
		}

		// Marks the object old and clean, so its next Save runs DataPortal_Update instead of
		// DataPortal_Insert.
		MarkOld();
	}

	/// <summary>
	/// Must have a declared exists method to call from object container data source
	/// </summary>
	public static Boolean Exists(TClinicalSettingCriteria criteria) {
		// Passes the criteria unchanged to ExistsCommand and uses the same criteria type as fetch
		// and delete.
		return ExistsCommand.Execute<TClinicalSettingCriteria>(criteria);
	}

	#endregion Data Access
}
}

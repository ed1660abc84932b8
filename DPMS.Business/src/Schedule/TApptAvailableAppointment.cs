/*
 * Holds one row of the dbo.tApptAvailableAppointment table as a CSLA editable business object and
 * persists it through the CSLA data portal. The static factory methods call DataPortal, which
 * routes to the DataPortal_* methods; those open their own SqlConnection, bind parameters, and use
 * Map to copy a reader row into the private backing fields. Tmplid is the row key, and
 * _originalTmplid keeps the key as last loaded or saved so that updates and self-deletes can still
 * find the stored row after Tmplid is edited. Business rules are registered once per type in
 * AddBusinessRules and checked on create and on each property set.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using Ifc = DPMS.Business.Interfaces;

namespace DPMS.Business.Schedule
{
    /// <summary>
    /// Serializable so the object can cross the data portal; ICRUD adds SaveForRecordSetSupport.
    /// </summary>
    [Serializable]
    public class TApptAvailableAppointment : BusinessBase<TApptAvailableAppointment>, Ifc.ICRUD
    {
        #region Extensible methods

        #region AddBusinessValidationRules

        /// <summary>
		/// Verify the business validation rules to run.
		/// </summary>
        /// <returns>true if customized object business validation rules are to be used</returns>
		protected bool AddBusinessValidationRules()
		{
		    // Always false, so AddBusinessRules never returns early and the default Required and
		    // MaxLength rules are always registered.
		    return false;
		}

		#endregion
		#region AddObjectAuthorizationRules

        /// <summary>
        /// Verify the authorization rules to run.
        /// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion
		#endregion

        #region Interface based programming Partial Class required Property Code

 
		/// <summary>
		/// Plain auto-property, not a registered CSLA property: no rules run on it, it does not
		/// mark the object dirty, and no SQL in this class writes it. Map sets it only when the
		/// reader has an ApptID column, otherwise 0.
		/// </summary>
		public int ApptID { get; set; }


		/// <summary>
		/// Like ApptID, filled by Map only when a statcd column is present, else 0, and never
		/// written back to the table.
		/// </summary>
		public int Statcd { get; set; }


        /// <summary>
        /// Gets the start of the appointment time range
        /// (Date.MinDate + StartDate.TimeOfDay)
        /// </summary>
        /// <returns>DateTime at the start of the time range.</returns>
        public DateTime StartDateTime
        {
            // Drops the calendar date so start times from different days compare by time of day
            // alone.
            get
            {
                // Start from DateTime.MinValue, the first day of year one at midnight.
                var result = DateTime.MinValue;
                // StartDate is nullable; .Value throws InvalidOperationException when it is null.
                var time = StartDate.Value.TimeOfDay;
                // A StartDate at 09:30 on any day yields MinValue plus 9h30m, the same result for
                // every date with that time.
                return result + time;
            }
        }

        #endregion

		#region Factory Methods

		/// <summary>
		/// Create the new instance of TApptAvailableAppointment
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// no default values... so no action taken, but the rules are run
			BusinessRules.CheckRules();
		}
		/// <summary>
		/// Loads an TApptAvailableAppointment object from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The Tmplid.</param>
		protected void DataPortal_Fetch(TApptAvailableAppointmentCriteria criteria)
		{
            // The WHERE clause comes from ADOHelper.BuildWhereStatement over the criteria's state
            // bag, and its values are bound as parameters below. ApptID and statcd, which Map
            // reads only when present, are not in this column list.
            string sql = string.Format("SELECT [tmplid], [tmpldesc], [styleset], [chairid], [taskcd], [startDate], [endDate], [Provider], [minutes], [taskdesclong], [taskSubType], [day] FROM [dbo].[tApptAvailableAppointment] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            // Each data-portal method opens and disposes its own connection rather than sharing
            // one.
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    // Parameter values come from the same state bag as the WHERE text, so clause
                    // and parameters stay in step.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped; any further rows the criteria
                        // match are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // No matching row is an error rather than an empty object.
                            throw new Exception(string.Format("The record was not found in 'tApptAvailableAppointment' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
		}

        /// <summary>
		/// Insert a new TApptAvailableAppointment object in database.
		/// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
            // Runs inside the TransactionScope from the attribute, so a thrown exception rolls the
            // insert back.
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand("INSERT INTO [dbo].[tApptAvailableAppointment] ([tmplid], [tmpldesc], [styleset], [chairid], [taskcd], [startDate], [endDate], [Provider], [minutes], [taskdesclong], [taskSubType], [day]) VALUES (@tmplid, @tmpldesc, @styleset, @chairid, @taskcd, @startDate, @endDate, @Provider, @minutes, @taskdesclong, @taskSubType, @day)", connection))
                {
					// Non-nullable and string fields are passed as-is; only the nullable
					// DateTime?, int? and Day values go through NullCheck below.
					command.Parameters.AddWithValue("@tmplid", Tmplid);
					command.Parameters.AddWithValue("@tmpldesc", Tmpldesc);
					command.Parameters.AddWithValue("@styleset", Styleset);
					command.Parameters.AddWithValue("@chairid", Chairid);
					command.Parameters.AddWithValue("@taskcd", Taskcd);
					// NullCheck is applied to the fields that can hold null (StartDate, EndDate,
					// Provider, Day).
					command.Parameters.AddWithValue("@startDate", ADOHelper.NullCheck(StartDate));
					command.Parameters.AddWithValue("@endDate", ADOHelper.NullCheck(EndDate));
					command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
					command.Parameters.AddWithValue("@minutes", Minutes);
					command.Parameters.AddWithValue("@taskdesclong", Taskdesclong);
					command.Parameters.AddWithValue("@taskSubType", TaskSubType);
					command.Parameters.AddWithValue("@day", ADOHelper.NullCheck(Day));
					// ExecuteNonQuery returns rows affected; zero means nothing was inserted.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
					// After a successful insert the stored key equals Tmplid, so a later Update or
					// DeleteSelf targets this row.
					_originalTmplid = Tmplid;
                }
            }
		}

		/// <summary>
		/// Updates in the database all changes made to the TApptAvailableAppointment object.
		/// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A changed key is handled by copying to a new row and deleting the old one instead of
			// updating in place.
			if (OriginalTmplid != Tmplid)
			{
                // The private constructor is reachable here; the copy carries every persisted
                // column under the new Tmplid.
                var newTApptAvailableAppointment = new TApptAvailableAppointment
                {
					Tmplid = Tmplid,
					Tmpldesc = Tmpldesc,
					Styleset = Styleset,
					Chairid = Chairid,
					Taskcd = Taskcd,
					Minutes = Minutes,
					Taskdesclong = Taskdesclong,
					TaskSubType = TaskSubType,
					Day = Day
                };
				// Nullable values are copied only when set, leaving the copy's null defaults
				// otherwise.
				if (StartDate != null) {
					newTApptAvailableAppointment.StartDate = StartDate.Value;
				}
				if (EndDate != null) {
					newTApptAvailableAppointment.EndDate = EndDate.Value;
				}
				if (Provider != null) {
					newTApptAvailableAppointment.Provider = Provider.Value;
				}
                // Save returns the persisted instance, so the variable is reassigned to it.
                newTApptAvailableAppointment = newTApptAvailableAppointment.Save();
                using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
                    connection.Open();
                    // Children are updated against this object before the old row is removed.
                    FieldManager.UpdateChildren(this, connection);
				}
                // Criteria use the key as it was before the edit, so the delete hits the old row,
                // not the new copy.
                var criteria = new TApptAvailableAppointmentCriteria
                {
                    Tmplid = OriginalTmplid
                };
                // Called directly, so it runs inside this method's transaction scope; zero rows
                // deleted throws and rolls back the copy's save.
                DataPortal_Delete(criteria);
				// Brings the tracked key up to date so a later save updates the new row.
				OriginalTmplid = Tmplid;
				// Returning skips the in-place UPDATE below, which would no longer find a row
				// under the new key.
				return;
			}
			// Reached only when Tmplid equals OriginalTmplid, so setting tmplid in the statement
			// leaves the key unchanged.
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
                connection.Open();
                // The trailing SELECT returns a result set but does not add to the rows-affected
                // count from the UPDATE.
                using (var command = new SqlCommand("UPDATE [dbo].[tApptAvailableAppointment]  SET [tmplid] = @tmplid, [tmpldesc] = @tmpldesc, [styleset] = @styleset, [chairid] = @chairid, [taskcd] = @taskcd, [startDate] = @startDate, [endDate] = @endDate, [Provider] = @Provider, [minutes] = @minutes, [taskdesclong] = @taskdesclong, [taskSubType] = @taskSubType, [day] = @day WHERE [tmplid] = @Originaltmplid; SELECT [tmplid] FROM [dbo].[tApptAvailableAppointment] WHERE [tmplid] = @Originaltmplid", connection))
                {
					// Locates the row by the key as last loaded or saved.
					command.Parameters.AddWithValue("@Originaltmplid", OriginalTmplid);
					command.Parameters.AddWithValue("@tmplid", Tmplid);
					command.Parameters.AddWithValue("@tmpldesc", Tmpldesc);
					command.Parameters.AddWithValue("@styleset", Styleset);
					command.Parameters.AddWithValue("@chairid", Chairid);
					command.Parameters.AddWithValue("@taskcd", Taskcd);
					command.Parameters.AddWithValue("@startDate", ADOHelper.NullCheck(StartDate));
					command.Parameters.AddWithValue("@endDate", ADOHelper.NullCheck(EndDate));
					command.Parameters.AddWithValue("@Provider", ADOHelper.NullCheck(Provider));
					command.Parameters.AddWithValue("@minutes", Minutes);
					command.Parameters.AddWithValue("@taskdesclong", Taskdesclong);
					command.Parameters.AddWithValue("@taskSubType", TaskSubType);
					command.Parameters.AddWithValue("@day", ADOHelper.NullCheck(Day));
					// Zero rows updated means no row exists under OriginalTmplid, reported as a
					// concurrency failure.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
					_originalTmplid = Tmplid;
                }
            }
		}

		/// <summary>
		/// Self deletes the TApptAvailableAppointment object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
            // Builds the criteria from _originalTmplid, so an unsaved key change still targets
            // the stored row.
            DataPortal_Delete(new TApptAvailableAppointmentCriteria(_originalTmplid));
		}

		/// <summary>
		/// Deletes the TApptAvailableAppointment object from database based on given criteria.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TApptAvailableAppointmentCriteria criteria)
		{
            // Used both by the static delete with a caller-supplied key and by
            // DataPortal_DeleteSelf and DataPortal_Update with the original key.
            string sql = string.Format("DELETE FROM [dbo].[tApptAvailableAppointment] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting a row that is already gone throws instead of succeeding silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
		}

		#endregion

        #region Private Properties and Methods

        /// <summary>
        /// Copies one reader row into the fields and marks the object as existing; used by
        /// DataPortal_Fetch and the reader constructor.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            // Bypassing property checks writes values without running rules or authorization and
            // without marking the object dirty.
            using (var bypassPropertyChecks = BypassPropertyChecks)
            {
				// Both the key and its original copy start equal, which DataPortal_Update relies
				// on to detect a key change.
				_tmplid = reader.GetInt32("tmplid");
				_originalTmplid = reader.GetInt32("tmplid");
				_tmpldesc = reader.GetString("tmpldesc");
				_styleset = reader.GetString("styleset");
				_chairid = reader.GetInt16("chairid");
				_taskcd = reader.GetInt16("taskcd");
				// DB NULL becomes a null DateTime? rather than a default date.
				_startDate = reader.IsDBNull("startDate") ? (DateTime?)null : reader.GetDateTime("startDate");
				_endDate = reader.IsDBNull("endDate") ? (DateTime?)null : reader.GetDateTime("endDate");
				_provider = reader.IsDBNull("Provider") ? (int?)null : reader.GetInt32("Provider");
				_minutes = reader.GetInt16("minutes");
				_taskdesclong = reader.GetString("taskdesclong");
				_taskSubType = reader.GetInt16("taskSubType");
				_day = reader.GetString("day");
				// HasColumn lets a query that joins extra columns feed the same mapping, while the
				// plain fetch leaves these at 0.
				ApptID = ADOHelper.HasColumn(reader, "ApptID") ? reader.GetInt32("ApptID") : 0;
				Statcd = ADOHelper.HasColumn(reader, "statcd") ? reader.GetInt32("statcd") : 0;
            }
            // Marks the object as not new and not dirty, so the next Save goes to
            // DataPortal_Update, not DataPortal_Insert.
            MarkOld();
        }

        #endregion
        #region Support for RecordSet locking in a LINQ
        /// <summary>
        /// Exposes Save through ICRUD for callers that only hold the interface type.
        /// </summary>
        public Ifc.ICRUD SaveForRecordSetSupport()
        {
            // Returns the object Save produces, so callers should use the returned instance.
            return Save();
        }
        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the PrivateField properties, initialised from each PropertyInfo's
        /// registered default.
        /// </summary>
        private int _tmplid = _tmplidProperty.DefaultValue;
        private int _originalTmplid = _originalTmplidProperty.DefaultValue;
        private string _tmpldesc = _tmpldescProperty.DefaultValue;
        private string _styleset = _stylesetProperty.DefaultValue;
        private short _chairid = _chairidProperty.DefaultValue;
        private short _taskcd = _taskcdProperty.DefaultValue;
        private DateTime? _startDate = _startDateProperty.DefaultValue;
        private DateTime? _endDate = _endDateProperty.DefaultValue;
        private int? _provider = _providerProperty.DefaultValue;
        private short _minutes = _minutesProperty.DefaultValue;
        private string _taskdesclong = _taskdesclongProperty.DefaultValue;
        private short _taskSubType = _taskSubTypeProperty.DefaultValue;
        private string _day = _dayProperty.DefaultValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Used by the data portal and by DataPortal_Update's copy; callers outside go through the
        /// static factories.
        /// </summary>
        private TApptAvailableAppointment()
        {
        }

        /// <summary>
        /// Sets only the key, bypassing rules; other fields keep their defaults.
        /// </summary>
        internal TApptAvailableAppointment(int tmplid)
        {
            using (var bypassPropertyChecks = BypassPropertyChecks)
            {
                _tmplid = tmplid;
            }
        }

        /// <summary>
        /// Builds an already-persisted object straight from a reader row via Map.
        /// </summary>
        internal TApptAvailableAppointment(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        /// <summary>
        /// Adds the business validation rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // Runs once per type in CSLA, so these rules apply to all instances.
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;

            // Required and MaxLength keep text within the lengths the columns accept: 40, 8, 40
            // and 30 characters.
            BusinessRules.AddRule(new Required(_tmpldescProperty));
            BusinessRules.AddRule(new MaxLength(_tmpldescProperty, 40));
            BusinessRules.AddRule(new Required(_stylesetProperty));
            BusinessRules.AddRule(new MaxLength(_stylesetProperty, 8));
            BusinessRules.AddRule(new Required(_taskdesclongProperty));
            BusinessRules.AddRule(new MaxLength(_taskdesclongProperty, 40));
            // Day has only a length limit, so it may be null or empty.
            BusinessRules.AddRule(new MaxLength(_dayProperty, 30));
        }

        #endregion

        #region Properties

        /// <summary>
        /// DataObjectField(true, false) marks Tmplid as the primary key and not an identity column.
        /// </summary>
        [DataObjectField(true, false)]
        public int Tmplid
        {
            // GetProperty and SetProperty run authorization and, on set, the rules and dirty
            // tracking for the field.
            get { return GetProperty(_tmplidProperty, _tmplid); }
            set { SetProperty(_tmplidProperty, ref _tmplid, value); }
        }

        /// <summary>
        /// Internal so only this assembly can move the tracked original key; DataPortal_Update sets
        /// it after a key change.
        /// </summary>
        internal int OriginalTmplid
        {
            get { return GetProperty(_originalTmplidProperty, _originalTmplid); }
            set { SetProperty(_originalTmplidProperty, ref _originalTmplid, value); }
        }

        public string Tmpldesc
        {
            get { return GetProperty(_tmpldescProperty, _tmpldesc); }
            set { SetProperty(_tmpldescProperty, ref _tmpldesc, value); }
        }

        public string Styleset
        {
            get { return GetProperty(_stylesetProperty, _styleset); }
            set { SetProperty(_stylesetProperty, ref _styleset, value); }
        }

        public short Chairid
        {
            get { return GetProperty(_chairidProperty, _chairid); }
            set { SetProperty(_chairidProperty, ref _chairid, value); }
        }

        public short Taskcd
        {
            get { return GetProperty(_taskcdProperty, _taskcd); }
            set { SetProperty(_taskcdProperty, ref _taskcd, value); }
        }

        /// <summary>
        /// Nullable to match the nullable column; StartDateTime requires it to be set.
        /// </summary>
        public DateTime? StartDate
        {
            get { return GetProperty(_startDateProperty, _startDate); }
            set { SetProperty(_startDateProperty, ref _startDate, value); }
        }

        public DateTime? EndDate
        {
            get { return GetProperty(_endDateProperty, _endDate); }
            set { SetProperty(_endDateProperty, ref _endDate, value); }
        }

        public int? Provider
        {
            get { return GetProperty(_providerProperty, _provider); }
            set { SetProperty(_providerProperty, ref _provider, value); }
        }

        public short Minutes
        {
            get { return GetProperty(_minutesProperty, _minutes); }
            set { SetProperty(_minutesProperty, ref _minutes, value); }
        }

        public string Taskdesclong
        {
            get { return GetProperty(_taskdesclongProperty, _taskdesclong); }
            set { SetProperty(_taskdesclongProperty, ref _taskdesclong, value); }
        }

        public short TaskSubType
        {
            get { return GetProperty(_taskSubTypeProperty, _taskSubType); }
            set { SetProperty(_taskSubTypeProperty, ref _taskSubType, value); }
        }

        public string Day
        {
            get { return GetProperty(_dayProperty, _day); }
            set { SetProperty(_dayProperty, ref _day, value); }
        }

        #endregion

        #region Static Factory Methods

        /// <summary>
        /// Goes through DataPortal_Create, which checks rules at once, so a new object starts with
        /// its Required rules broken.
        /// </summary>
        public static TApptAvailableAppointment NewTApptAvailableAppointment()
        {
            return DataPortal.Create<TApptAvailableAppointment>();
        }

        /// <summary>
        /// Fetch throws when no row matches the key.
        /// </summary>
        public static TApptAvailableAppointment GetByTmplid(int tmplid)
        {
            return DataPortal.Fetch<TApptAvailableAppointment>(new TApptAvailableAppointmentCriteria { Tmplid = tmplid });
        }

        /// <summary>
        /// Deletes by key without loading the object; throws if no row was removed.
        /// </summary>
        public static void DeleteTApptAvailableAppointment(int tmplid)
        {
            DataPortal.Delete<TApptAvailableAppointment>(new TApptAvailableAppointmentCriteria { Tmplid = tmplid });
        }

        /// <summary>
        /// Delegates to ExistsCommand with the criteria as given.
        /// </summary>
        public static bool Exists(TApptAvailableAppointmentCriteria criteria)
        {
            return ExistsCommand.Execute(criteria);
        }

        #endregion

        #region Property Infos

        /// <summary>
        /// PrivateField registration means values live in the backing fields above, not in the CSLA
        /// field manager.
        /// </summary>
        private static readonly PropertyInfo<int> _tmplidProperty = RegisterProperty<int>(p => p.Tmplid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int> _originalTmplidProperty = RegisterProperty<int>(p => p.OriginalTmplid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _tmpldescProperty = RegisterProperty<string>(p => p.Tmpldesc, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _stylesetProperty = RegisterProperty<string>(p => p.Styleset, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _chairidProperty = RegisterProperty<short>(p => p.Chairid, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskcdProperty = RegisterProperty<short>(p => p.Taskcd, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Nullable properties register an explicit null default so new objects send DBNull through
        /// NullCheck.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _startDateProperty = RegisterProperty<DateTime?>(p => p.StartDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<DateTime?> _endDateProperty = RegisterProperty<DateTime?>(p => p.EndDate, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<int?> _providerProperty = RegisterProperty<int?>(p => p.Provider, string.Empty, (int?)null, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _minutesProperty = RegisterProperty<short>(p => p.Minutes, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<string> _taskdesclongProperty = RegisterProperty<string>(p => p.Taskdesclong, string.Empty, RelationshipTypes.PrivateField);
        private static readonly PropertyInfo<short> _taskSubTypeProperty = RegisterProperty<short>(p => p.TaskSubType, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Day is the one string registered with an explicit null default; the other strings use
        /// the overload without one.
        /// </summary>
        private static readonly PropertyInfo<string> _dayProperty = RegisterProperty<string>(p => p.Day, string.Empty, (string)null, RelationshipTypes.PrivateField);

        #endregion
    }
}

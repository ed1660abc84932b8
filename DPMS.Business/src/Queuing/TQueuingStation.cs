/*
 * Maps one row of the tQueuingStations table to an editable CSLA business object and runs its
 * create, fetch, insert, update and delete through the data portal. The public static factory
 * methods call DataPortal, which routes to the matching DataPortal_ method. Those methods build
 * SQL, run it on a fresh SqlConnection, and copy the results into private backing fields through
 * Map. The object tracks its key twice: StationID is the editable key and OriginalStationID is the
 * key of the stored row. Update and self-delete use that second key to target the right row, so it
 * must be set after every fetch and insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Queuing
{
    /// <summary>
    /// The <see cref="TQueuingStation"/> business object.
    /// </summary>
    [Serializable]
    public class TQueuingStation : BusinessBase<TQueuingStation>, ICRUD
    {
        #region State Fields

        /// <summary>
        /// These instance initializers read static PropertyInfo fields that are declared further
        /// down. All static initializers finish before any instance is built, so each DefaultValue
        /// is already available here.
        /// </summary>
        private int _stationID = _stationIDProperty.DefaultValue;
        /// <summary>
        /// Holds the key of the row as it sits in the database. It differs from _stationID only
        /// after StationID is edited and before the next successful save.
        /// </summary>
        private int _originalStationID = _originalStationIDProperty.DefaultValue;
        private string _stationName = _stationNameProperty.DefaultValue;
        private bool _stationUsed = _stationUsedProperty.DefaultValue;
        private bool _stationEnforced = _stationEnforcedProperty.DefaultValue;
        private string _stationColor = _stationColorProperty.DefaultValue;
        private string _newAutoStation = _newAutoStationProperty.DefaultValue;
        private int _autoMinutes = _autoMinutesProperty.DefaultValue;
        private int _minutesToAlert = _minutesToAlertProperty.DefaultValue;
        private bool _stationBlink = _stationBlinkProperty.DefaultValue;
        private bool _moveToOtherStation = _moveToOtherStationProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor is private so callers outside the class go through the
        /// factory methods. DataPortal and the key-change copy in DataPortal_Update still use it.
        /// </summary>
        private TQueuingStation()
        { /* Require use of factory method */ }

        /// <summary>
        /// Seeds only the key, inside BypassPropertyChecks so no rules run and no change events
        /// fire. OriginalStationID keeps its default, and every other field keeps its registered
        /// default.
        /// </summary>
        internal TQueuingStation(int stationID)
        {
            using (BypassPropertyChecks)
            {
                _stationID = stationID;
            }
        }

        /// <summary>
        /// Builds an object that is already persisted from the current reader row. Map also calls
        /// MarkOld, so the next Save runs an update instead of an insert.
        /// </summary>
        internal TQueuingStation(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Business Rules

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected override void AddBusinessRules()
        {
            // The hook below returns false, so the default rules that follow are always
            // registered.
            base.AddBusinessRules();
            if(AddBusinessValidationRules()) {
                return;
            }
            // Each string column gets a Required rule plus a length cap. For example, a
            // 26-character StationName breaks the 25 limit, so the object becomes invalid and CSLA
            // refuses to save it.
            BusinessRules.AddRule(new Required(_stationNameProperty));
            BusinessRules.AddRule(new MaxLength(_stationNameProperty, 25));
            BusinessRules.AddRule(new Required(_stationColorProperty));
            BusinessRules.AddRule(new MaxLength(_stationColorProperty, 15));
            BusinessRules.AddRule(new Required(_newAutoStationProperty));
            BusinessRules.AddRule(new MaxLength(_newAutoStationProperty, 50));

        }

        /// <summary>
        /// Adds custom validation rules; returns true to skip the default rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Returning true would skip all six default rules, leaving only whatever the base
            // class registered.
            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// The key is kept in a private backing field (RelationshipTypes.PrivateField), so
        /// GetProperty and SetProperty read and write _stationID directly while CSLA still runs
        /// rules and tracks changes.
        /// </summary>
        private static readonly PropertyInfo<int> _stationIDProperty = RegisterProperty<int>(p => p.StationID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks StationID as the primary key and as not an identity column for data-binding tools.
        /// The insert supplies the value explicitly.
        /// </summary>
        [DataObjectField(true, false)]
        public int StationID
        {
            get { return GetProperty(_stationIDProperty, _stationID); }
            set { SetProperty(_stationIDProperty, ref _stationID, value); }
        }

        /// <summary>
        /// Internal so only this assembly can move the stored-row key. DataPortal_Update sets it
        /// through the property after a key change.
        /// </summary>
        private static readonly PropertyInfo<int> _originalStationIDProperty = RegisterProperty<int>(p => p.OriginalStationID, string.Empty, RelationshipTypes.PrivateField);
        internal int OriginalStationID
        {
            get { return GetProperty(_originalStationIDProperty, _originalStationID); }
            set { SetProperty(_originalStationIDProperty, ref _originalStationID, value); }
        }

        private static readonly PropertyInfo<string> _stationNameProperty = RegisterProperty<string>(p => p.StationName, string.Empty, RelationshipTypes.PrivateField);
        public string StationName
        {
            get { return GetProperty(_stationNameProperty, _stationName); }
            set { SetProperty(_stationNameProperty, ref _stationName, value); }
        }

        private static readonly PropertyInfo<bool> _stationUsedProperty = RegisterProperty<bool>(p => p.StationUsed, string.Empty, RelationshipTypes.PrivateField);
        public bool StationUsed
        {
            get { return GetProperty(_stationUsedProperty, _stationUsed); }
            set { SetProperty(_stationUsedProperty, ref _stationUsed, value); }
        }

        private static readonly PropertyInfo<bool> _stationEnforcedProperty = RegisterProperty<bool>(p => p.StationEnforced, string.Empty, RelationshipTypes.PrivateField);
        public bool StationEnforced
        {
            get { return GetProperty(_stationEnforcedProperty, _stationEnforced); }
            set { SetProperty(_stationEnforcedProperty, ref _stationEnforced, value); }
        }

        private static readonly PropertyInfo<string> _stationColorProperty = RegisterProperty<string>(p => p.StationColor, string.Empty, RelationshipTypes.PrivateField);
        public string StationColor
        {
            get { return GetProperty(_stationColorProperty, _stationColor); }
            set { SetProperty(_stationColorProperty, ref _stationColor, value); }
        }

        private static readonly PropertyInfo<string> _newAutoStationProperty = RegisterProperty<string>(p => p.NewAutoStation, string.Empty, RelationshipTypes.PrivateField);
        public string NewAutoStation
        {
            get { return GetProperty(_newAutoStationProperty, _newAutoStation); }
            set { SetProperty(_newAutoStationProperty, ref _newAutoStation, value); }
        }

        private static readonly PropertyInfo<int> _autoMinutesProperty = RegisterProperty<int>(p => p.AutoMinutes, string.Empty, RelationshipTypes.PrivateField);
        public int AutoMinutes
        {
            get { return GetProperty(_autoMinutesProperty, _autoMinutes); }
            set { SetProperty(_autoMinutesProperty, ref _autoMinutes, value); }
        }

        private static readonly PropertyInfo<int> _minutesToAlertProperty = RegisterProperty<int>(p => p.MinutesToAlert, string.Empty, RelationshipTypes.PrivateField);
        public int MinutesToAlert
        {
            get { return GetProperty(_minutesToAlertProperty, _minutesToAlert); }
            set { SetProperty(_minutesToAlertProperty, ref _minutesToAlert, value); }
        }

        private static readonly PropertyInfo<bool> _stationBlinkProperty = RegisterProperty<bool>(p => p.StationBlink, string.Empty, RelationshipTypes.PrivateField);
        public bool StationBlink
        {
            get { return GetProperty(_stationBlinkProperty, _stationBlink); }
            set { SetProperty(_stationBlinkProperty, ref _stationBlink, value); }
        }

        private static readonly PropertyInfo<bool> _moveToOtherStationProperty = RegisterProperty<bool>(p => p.MoveToOtherStation, string.Empty, RelationshipTypes.PrivateField);
        public bool MoveToOtherStation
        {
            get { return GetProperty(_moveToOtherStationProperty, _moveToOtherStation); }
            set { SetProperty(_moveToOtherStationProperty, ref _moveToOtherStation, value); }
        }

        /// <summary>
        /// Last-modified stamp. OnInserting and OnUpdating overwrite it before every write, so any
        /// value set by a caller does not reach the database.
        /// </summary>
        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        /// <summary>
        /// OnInserting fills it from the current configuration. Updates write back whatever value
        /// the object already holds.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Create a new <see cref="TQueuingStation"/> object using the factory method.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingStation"/> object.</returns>
        public static TQueuingStation NewTQueuingStation()
        {
            // DataPortal.Create routes to DataPortal_Create below, which runs locally and checks
            // rules. No database access happens here.
            return DataPortal.Create<TQueuingStation>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStation" /> object, based on given parameters.
        /// </summary>
        /// <param name="stationID">The StationID parameter of the TQueuingStation to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingStation"/> object.</returns>
        public static TQueuingStation GetByStationID(int stationID)
        {
            // Routes to DataPortal_Fetch with a criteria holding only StationID. That method
            // throws when no row matches.
            return DataPortal.Fetch<TQueuingStation>(new TQueuingStationCriteria
            {
                StationID = stationID,
            });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TQueuingStation" /> object, based on given parameters.
        /// </summary>
        /// <param name="stationID">The StationID of the TQueuingStation to delete.</param>
        public static void DeleteTQueuingStation(int stationID)
        {
            // Deletes straight from the database without fetching first. DataPortal_Delete throws
            // DBConcurrencyException when no row matches the criteria.
            DataPortal.Delete<TQueuingStation>(new TQueuingStationCriteria
            {
                StationID = stationID,
            });
        }

        #endregion
        #region Object Authorization

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        { }

        #endregion

        #region Data Access Events

        /// <summary>
        /// Runs before the INSERT. Nothing in the shown handler sets cancel, so DataPortal_Insert
        /// always goes on to write the row.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
            // The office is assigned only on insert. OnUpdating leaves it alone, so it survives
            // later edits.
            OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
        }

        /// <summary>
        /// Only the timestamp is refreshed on update. OfficeID is written back unchanged.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            Dtmodfd = DateTimer.Now;
        }

        #endregion

        #region Exists
        /// <summary>
        /// Determines whether the <see cref="TQueuingStation"/> exists in the database.
        /// </summary>
        /// <returns>A value indicating if the object exists in the database.</returns>
        public static bool Exists(TQueuingStationCriteria criteria)
        {
            // Delegates the lookup to ExistsCommand with the caller's criteria, without loading a
            // TQueuingStation.
            return ExistsCommand.Execute(criteria);
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Creates the object.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // RunLocal keeps creation on the client. Checking rules right away lets the
            // broken-rule list show which required fields a fresh object still lacks before any
            // save.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TQueuingStation" /> object from the database, based on given criteria.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        protected void DataPortal_Fetch(TQueuingStationCriteria criteria)
        {
            // The {0} slot receives the WHERE clause built from the criteria, so the same text can
            // serve any combination of criteria values.
            const string commandText = "SELECT " +
                                        "[StationID], " +
                                        "[StationName], " +
                                        "[StationUsed], " +
                                        "[StationEnforced], " +
                                        "[StationColor], " +
                                        "[NewAutoStation], " +
                                        "[AutoMinutes], " +
                                        "[MinutesToAlert], " +
                                        "[StationBlink], " +
                                        "[MoveToOtherStation], " +
                                        "[dtmodfd], " +
                                        "[OfficeID] " +
                                        "FROM [dbo].[tQueuingStations] {0}";
            // The WHERE text and the parameters in the next step both come from the same StateBag.
            // They must stay in step, or the SQL will name parameters that were never supplied.
            string sql = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped. If the criteria match several
                        // rows, the rest are ignored.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                        {
                            // A missing row raises a plain Exception instead of returning an empty
                            // object. Callers of GetByStationID must be ready for it.
                            throw new Exception(string.Format(
                                "The record was not found in 'tQueuingStations' using the following criteria: {0}.",
                                criteria.ToString()));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts a new <see cref="TQueuingStation"/> object in the database.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            // The TransactionScope attribute wraps this method, so the insert commits or rolls
            // back as one unit.
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // StationID is inserted as a supplied value, so the caller must set a key that is
                // not already in use.
                using (var command = new SqlCommand("INSERT INTO [dbo].[tQueuingStations] ([StationID], [StationName], [StationUsed], [StationEnforced], [StationColor], [NewAutoStation], [AutoMinutes], [MinutesToAlert], [StationBlink], [MoveToOtherStation], [dtmodfd], [OfficeID]) VALUES (@StationID, @StationName, @StationUsed, @StationEnforced, @StationColor, @NewAutoStation, @AutoMinutes, @MinutesToAlert, @StationBlink, @MoveToOtherStation, @dtmodfd, @OfficeID)", connection))
                {
                    command.Parameters.AddWithValue("@StationID", StationID);
                    command.Parameters.AddWithValue("@StationName", StationName);
                    command.Parameters.AddWithValue("@StationUsed", StationUsed);
                    command.Parameters.AddWithValue("@StationEnforced", StationEnforced);
                    command.Parameters.AddWithValue("@StationColor", StationColor);
                    command.Parameters.AddWithValue("@NewAutoStation", NewAutoStation);
                    command.Parameters.AddWithValue("@AutoMinutes", AutoMinutes);
                    command.Parameters.AddWithValue("@MinutesToAlert", MinutesToAlert);
                    command.Parameters.AddWithValue("@StationBlink", StationBlink);
                    command.Parameters.AddWithValue("@MoveToOtherStation", MoveToOtherStation);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // An INSERT that affects zero rows is reported as a concurrency failure, the
                    // same way update and delete report zero rows.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    // Points OriginalStationID at the newly stored row. Without it, a later update
                    // or self-delete would search for the default key and match nothing.
                    _originalStationID = StationID;

                    return;
                }
            }
        }

        /// <summary>
        /// Updates in the database all changes made to the <see cref="TQueuingStation"/> object.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // OnUpdating refreshes Dtmodfd before either branch below, so the copy made on a key
            // change carries the new timestamp.
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;

            // A changed key is handled as insert-new then delete-old, not as an in-place UPDATE.
            // For example, editing StationID from 3 to 7 saves a copy with ID 7, updates children,
            // deletes row 3, and then sets OriginalStationID to 7.
            if (OriginalStationID != StationID)
            {
                // The copy is built with the private constructor, so it is a new object and its
                // Save goes through DataPortal_Insert. That insert stamps Dtmodfd and OfficeID
                // again.
                TQueuingStation saveNew = new TQueuingStation()
                {
                    StationID = StationID,
                    StationName = StationName,
                    StationUsed = StationUsed,
                    StationEnforced = StationEnforced,
                    StationColor = StationColor,
                    NewAutoStation = NewAutoStation,
                    AutoMinutes = AutoMinutes,
                    MinutesToAlert = MinutesToAlert,
                    StationBlink = StationBlink,
                    MoveToOtherStation = MoveToOtherStation,
                    Dtmodfd = Dtmodfd,
                    OfficeID = OfficeID,
                };
                // The new row is written before the old one is deleted, so the station exists
                // under one key or the other throughout.
                saveNew.Save();
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Child objects held by the FieldManager are saved over this connection before
                    // the row with the old key is removed.
                    FieldManager.UpdateChildren(this, connection);
                }
                TQueuingStationCriteria criteria = new TQueuingStationCriteria()
                {
                    StationID = OriginalStationID,
                };
                // Deletes the old row directly by OriginalStationID. It throws
                // DBConcurrencyException if that row is already gone.
                DataPortal_Delete(criteria);
                // After the swap the stored key equals StationID again, so the next save takes the
                // plain UPDATE path.
                OriginalStationID = StationID;

                return;
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The WHERE uses @OriginalStationID. In this branch that value equals StationID,
                // so the row is matched by its stored key. The trailing SELECT adds no affected
                // rows, so the count checked below comes from the UPDATE alone.
                using (var command = new SqlCommand("UPDATE [dbo].[tQueuingStations]  SET [StationID] = @StationID, [StationName] = @StationName, [StationUsed] = @StationUsed, [StationEnforced] = @StationEnforced, [StationColor] = @StationColor, [NewAutoStation] = @NewAutoStation, [AutoMinutes] = @AutoMinutes, [MinutesToAlert] = @MinutesToAlert, [StationBlink] = @StationBlink, [MoveToOtherStation] = @MoveToOtherStation, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [StationID] = @OriginalStationID; SELECT [StationID] FROM [dbo].[tQueuingStations] WHERE [StationID] = @OriginalStationID", connection))
                {
                    command.Parameters.AddWithValue("@OriginalStationID", OriginalStationID);
                    command.Parameters.AddWithValue("@StationID", StationID);
                    command.Parameters.AddWithValue("@StationName", StationName);
                    command.Parameters.AddWithValue("@StationUsed", StationUsed);
                    command.Parameters.AddWithValue("@StationEnforced", StationEnforced);
                    command.Parameters.AddWithValue("@StationColor", StationColor);
                    command.Parameters.AddWithValue("@NewAutoStation", NewAutoStation);
                    command.Parameters.AddWithValue("@AutoMinutes", AutoMinutes);
                    command.Parameters.AddWithValue("@MinutesToAlert", MinutesToAlert);
                    command.Parameters.AddWithValue("@StationBlink", StationBlink);
                    command.Parameters.AddWithValue("@MoveToOtherStation", MoveToOtherStation);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    // Zero affected rows means no row has the stored key, for example because it
                    // was deleted elsewhere after this object was fetched.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

                    _originalStationID = StationID;

                    return;
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TQueuingStation"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by OriginalStationID, so a key changed but not yet saved still targets the
            // stored row.
            DataPortal_Delete(new TQueuingStationCriteria(_originalStationID));
        }

        /// <summary>
        /// Deletes the <see cref="TQueuingStation"/> object from database.
        /// </summary>
        /// <param name="criteria">The delete criteria.</param>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TQueuingStationCriteria criteria)
        { 
            // The WHERE text is built the same way as in DataPortal_Fetch, so the criteria decide
            // how many rows the DELETE can reach.
            const string commandText = "DELETE FROM [dbo].[tQueuingStations] {0}";
            string sql = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    // Deleting zero rows throws instead of passing silently. Deleting an ID that
                    // does not exist therefore surfaces as DBConcurrencyException.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException(
                            "The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Maps DataReader properties to object.
        /// </summary>
        /// <param name="reader">Datareader to map the object with.</param>
        private void Map(SafeDataReader reader)
        {
            // Backing fields are written directly inside BypassPropertyChecks, so loading a row
            // runs no rules and raises no property-changed events.
            using (BypassPropertyChecks)
            {
                _stationID = reader.GetInt32("StationID");
                // Both keys come from the same column, so a freshly loaded object starts with
                // StationID equal to OriginalStationID, and DataPortal_Update takes the in-place
                // branch unless the key is edited.
                _originalStationID = reader.GetInt32("StationID");
                _stationName = reader.GetString("StationName");
                _stationUsed = reader.GetBoolean("StationUsed");
                _stationEnforced = reader.GetBoolean("StationEnforced");
                _stationColor = reader.GetString("StationColor");
                _newAutoStation = reader.GetString("NewAutoStation");
                _autoMinutes = reader.GetInt32("AutoMinutes");
                _minutesToAlert = reader.GetInt32("MinutesToAlert");
                _stationBlink = reader.GetBoolean("StationBlink");
                _moveToOtherStation = reader.GetBoolean("MoveToOtherStation");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");

            }

            // MarkOld flags the object as persisted and unchanged, so Save will call
            // DataPortal_Update or DataPortal_DeleteSelf instead of DataPortal_Insert.
            MarkOld();
        }

        /// <summary>
        /// Exposes Save through the ICRUD interface. Save returns the saved object, so callers
        /// should replace their reference with the returned value.
        /// </summary>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }
        #endregion
    }
}

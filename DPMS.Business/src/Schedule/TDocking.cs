/*
 * Represents one row of the tDocking table, keyed by DockPatsNumber, as a CSLA business object.
 * The static factories go through DataPortal, which calls the matching DataPortal_ method, and
 * Save sends the object to Insert or Update. Fetch and Delete build their WHERE clause and
 * parameters from the criteria's StateBag through ADOHelper. Map fills the backing fields and
 * records the loaded key as the original key, which Update and DeleteSelf use to find the stored
 * row. Patient is loaded lazily and cached, while HasAlerts queries the alert list on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;
using Csla;
using Csla.Data;
using DPMS.Business.Personal;
using DPMS.Business.Maint;
using DPMS.Business.Clinical;


namespace DPMS.Business.Schedule
{
   
    [Serializable()]
    public class TDocking : BusinessBase<TDocking>, ICRUD
    {

        #region Internal Fields
        /// <summary>
        /// Cache behind Patient, filled on the first read and kept for the life of the object; the
        /// getter does not look at DockPatsNumber again once it is set.
        /// </summary>
        public TPat _Patient;
        /// <summary>
        /// Holds the result of the most recent HasAlerts read; nothing else in this class reads it.
        /// </summary>
        public bool _HasAlerts;
        #endregion
        #region Methods
        #region Public Methods
        public TPat Patient
        {
            get
            {
                if (_Patient == null)
                {
                    // Loaded only on first access, so a TDocking that never touches Patient costs
                    // no extra query.
                    _Patient = TPat.GetByPatsNumber(this.DockPatsNumber);
                }
                return _Patient;
            }
        }

        public bool HasAlerts
        {
            get
            {
                // Each read runs a fresh query, so the answer follows current data but costs a
                // round trip every time it is read.
                TClinicalAlertList lstalerts;
                TClinicalAlertCriteria alertcriteria;
                alertcriteria = new TClinicalAlertCriteria();
                alertcriteria.AlertsPatsNumber = this.DockPatsNumber;
                // Only alerts not marked deleted count; for example, two live alerts and one
                // deleted alert give a count of 2 and a result of true.
                alertcriteria.AlertsDeleted = false;
                lstalerts = TClinicalAlertList.Get(alertcriteria);

                if (lstalerts.Count > 0)
                {
                    _HasAlerts = true;
                }
                else
                {
                    _HasAlerts = false;
                }


                return _HasAlerts;
            }
        }

        #endregion
        #region Object Authorization
        /// <summary>
        /// Returns false and registers nothing; its only caller, AddBusinessRules, ignores the
        /// return value.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }
        protected static void AddObjectAuthorizationRules()
        {
        }
        #region Data Access
        /// <summary>
        /// Initializes a new <see cref="TDocking"/> object and checks its business rules.
        /// </summary>
        [RunLocal()]
        protected override void DataPortal_Create()
        {
            // Runs the registered rules against the default field values so the new object's
            // broken-rule state is current before any edits.
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads a <see cref="TDocking"/> object from the given <see cref="TDockingCriteria"/>.
        /// </summary>
        /// <param name="criteria">The DockPatsNumber criteria.</param>
        protected void DataPortal_Fetch(TDockingCriteria criteria)
        {
            // BuildWhereStatement turns the criteria's StateBag into the WHERE text, and the
            // values are bound as parameters on the next lines, so the criteria values are not
            // written into the SQL string itself.
            var sql = String.Format("SELECT [DockPatsNumber], [DockTaskCode], [DockNotes], [DockMinutes], [Provider], [DockTaskSubType], [OldApptID], [OfficeID] FROM [dbo].[tDocking] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Only the first matching row is mapped and any further rows are ignored;
                        // if no row matches, the exception message includes the criteria's text.
                        if (dr.Read())
                        {
                            Map(dr);
                        }
                        else
                            throw new Exception(String.Format("The record was not found in 'tDocking' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }
        /// <summary>
        /// Insert a new <see cref="TDocking"/> object in the database.
        /// </summary>
        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            var cancel = false;
            // OnInserting runs before the command is built, so the OfficeID it assigns is the
            // value bound to @OfficeID below; if it sets cancel to true, nothing is written.
            OnInserting(ref cancel);
            if (cancel) return;

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("INSERT INTO [dbo].[tDocking] ([DockPatsNumber], [DockTaskCode], [DockNotes], [DockMinutes], [Provider], [DockTaskSubType], [OldApptID], [OfficeID]) VALUES (@DockPatsNumber, @DockTaskCode, @DockNotes, @DockMinutes, @Provider, @DockTaskSubType, @OldApptID, @OfficeID)", cn))
                {
                    cm.Parameters.AddWithValue("@DockPatsNumber", DockPatsNumber);
                    cm.Parameters.AddWithValue("@DockTaskCode", DockTaskCode);
                    cm.Parameters.AddWithValue("@DockNotes", DockNotes);
                    cm.Parameters.AddWithValue("@DockMinutes", DockMinutes);
                    cm.Parameters.AddWithValue("@Provider", Provider);
                    cm.Parameters.AddWithValue("@DockTaskSubType", DockTaskSubType);
                    cm.Parameters.AddWithValue("@OldApptID", OldApptID);
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    var result = cm.ExecuteNonQuery();
                    // Zero affected rows means the INSERT wrote nothing, and the caller gets a
                    // concurrency exception instead of a silent no-op.
                    if (result == 0) throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // Records the key as stored so a later Update or DeleteSelf targets this row
                    // even if DockPatsNumber is edited afterwards.
                    _originalDockPatsNumber = DockPatsNumber;
                }
            }
        }

        /// <summary>
        /// Update a <see cref="TDocking"/> object in the database.
        /// </summary>
        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            // A changed key cannot be handled by the in-place UPDATE alone. This branch writes a
            // row under the new key, saves the children, and then removes the row stored under the
            // original key.
            if (OriginalDockPatsNumber != DockPatsNumber)
            {
                // The copy is built with the private constructor and carries every current column
                // value, so saving it writes a row under the new DockPatsNumber.
                var identity = new DPMS.Business.Schedule.TDocking
                {
                    DockPatsNumber = this.DockPatsNumber,
                    DockTaskCode = this.DockTaskCode,
                    DockNotes = this.DockNotes,
                    DockMinutes = this.DockMinutes,
                    Provider = this.Provider,
                    DockTaskSubType = this.DockTaskSubType,
                    OldApptID = this.OldApptID,
                    OfficeID = this.OfficeID,
                };
                identity = identity.Save();
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    // Children are saved on a connection opened here, after the new row exists and
                    // before the old row is removed.
                    FieldManager.UpdateChildren(this, cn);
                }
                var criteria = new TDockingCriteria { DockPatsNumber = OriginalDockPatsNumber };
                // Deletes by the original key; if that row is already gone, DataPortal_Delete
                // throws a DBConcurrencyException.
                DataPortal_Delete(criteria);
                // Makes the new key the original key, so the next Update compares against the row
                // that now exists.
                OriginalDockPatsNumber = DockPatsNumber;
            }
            else
            {
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    cn.Open();
                    // The WHERE clause uses @OriginalDockPatsNumber; for example, a row loaded
                    // with key 42 and edited in other columns is updated where DockPatsNumber =
                    // 42.
                    using (var cm = new SqlCommand("UPDATE [dbo].[tDocking]  SET [DockPatsNumber] = @DockPatsNumber, [DockTaskCode] = @DockTaskCode, [DockNotes] = @DockNotes, [DockMinutes] = @DockMinutes, [Provider] = @Provider, [DockTaskSubType] = @DockTaskSubType, [OldApptID] = @OldApptID, [OfficeID] = @OfficeID WHERE [DockPatsNumber] = @OriginalDockPatsNumber; SELECT [DockPatsNumber] FROM [dbo].[tDocking] WHERE [DockPatsNumber] = @OriginalDockPatsNumber", cn))
                    {
                        cm.Parameters.AddWithValue("@OriginalDockPatsNumber", OriginalDockPatsNumber);
                        cm.Parameters.AddWithValue("@DockPatsNumber", DockPatsNumber);
                        cm.Parameters.AddWithValue("@DockTaskCode", DockTaskCode);
                        cm.Parameters.AddWithValue("@DockNotes", DockNotes);
                        cm.Parameters.AddWithValue("@DockMinutes", DockMinutes);
                        cm.Parameters.AddWithValue("@Provider", Provider);
                        cm.Parameters.AddWithValue("@DockTaskSubType", DockTaskSubType);
                        cm.Parameters.AddWithValue("@OldApptID", OldApptID);
                        cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                        var result = cm.ExecuteNonQuery();
                        // If no row has the original key, for example because it was removed after
                        // this object was loaded, the update reports zero rows and throws.
                        if (result == 0) throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalDockPatsNumber = DockPatsNumber;
                    }
                }
            }
        }

        /// <summary>
        /// Self deletes the <see cref="TDocking"/> object from database.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            // Deletes by the original DockPatsNumber, so a key edited but never saved still
            // points this delete at the stored row.
            DataPortal_Delete(new TDockingCriteria(_originalDockPatsNumber));
        }
        /// <summary>
        /// Deletes the <see cref="TDocking"/> object from database based on given <see cref="TDockingCriteria"/>.
        /// </summary>
        /// <param name="criteria">The criteria of the record to be deleted.</param>
        [Transactional(Csla.TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TDockingCriteria criteria)
        {
            // Uses the same StateBag-driven WHERE building as the fetch, so the criteria select
            // which rows are removed.
            var sql = String.Format("DELETE FROM [dbo].[tDocking] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (var cm = new SqlCommand(sql, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    var result = cm.ExecuteNonQuery();
                    // Deleting zero rows is treated as a concurrency failure instead of success,
                    // so deleting a key that is not stored raises an exception.
                    if (result == 0) throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }
        #endregion

        private void Map(SafeDataReader reader)
        {
            // Inside BypassPropertyChecks the assignments go straight to the backing fields,
            // skipping the property-level checks and change notification that SetProperty would
            // apply.
            using (BypassPropertyChecks)
            {
                _dockPatsNumber = reader.GetInt32("DockPatsNumber");
                // Starts the original key equal to the loaded key, so Update takes the in-place
                // path unless DockPatsNumber is changed later.
                _originalDockPatsNumber = reader.GetInt32("DockPatsNumber");
                _dockTaskCode = reader.GetInt32("DockTaskCode");
                // SafeDataReader returns default values for NULL columns, so a NULL note becomes
                // an empty string and NULL integers become 0.
                _dockNotes = reader.GetString("DockNotes");
                _dockMinutes = reader.GetInt32("DockMinutes");
                _provider = reader.GetInt32("Provider");
                _dockTaskSubType = reader.GetInt32("DockTaskSubType");
                _oldApptID = reader.GetInt32("OldApptID");
                _officeID = reader.GetInt32("OfficeID");
            }
            // Marks the object as existing and clean, so a later Save runs DataPortal_Update
            // instead of DataPortal_Insert.
            MarkOld();
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Exposes Save through the ICRUD interface, so callers that hold only ICRUD can persist
        /// the object; the saved instance returned by Save is passed back.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }
        /// <summary>
        /// Factory method. Creates a new <see cref="TDocking"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TDocking"/> object.</returns>
        public static TDocking NewTDocking()
        {
            // DataPortal.Create runs DataPortal_Create, which is marked RunLocal, so creation
            // takes place where the call is made.
            return DataPortal.Create<TDocking>();
        }
        /// <summary>
        /// Factory method. Loads an <see cref="TDocking"/> object, based on given parameters.
        /// </summary>
        /// <param name="dockPatsNumber">The DockPatsNumber parameter of the TDocking to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TDocking"/> object.</returns>
        public static TDocking GetByDockPatsNumber(int dockPatsNumber)
        {
            var criteria = new TDockingCriteria { DockPatsNumber = dockPatsNumber } ;
            // DataPortal.Fetch runs DataPortal_Fetch with these criteria, which throws if no row
            // has this DockPatsNumber.
            return DataPortal.Fetch<TDocking>(criteria);
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TDocking"/> object, based on given parameters.
        /// </summary>
        /// <param name="dockPatsNumber">The DockPatsNumber of the TDocking to delete.</param>
        public static void DeleteTDocking(int dockPatsNumber)
        {
            var criteria = new TDockingCriteria { DockPatsNumber = dockPatsNumber } ;
            // Routes to DataPortal_Delete, which throws DBConcurrencyException when no row
            // matches.
            DataPortal.Delete<TDocking>(criteria);
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Creates a new <see cref="TDocking"/> object.
        /// </summary>
        private TDocking()
        { /* require use of factory method */ }
        /// <summary>
        /// Sets only the key; the original key stays at its default, so any code that relies on
        /// OriginalDockPatsNumber must set it separately.
        /// </summary>
        internal TDocking(int dockPatsNumber)
        {
            using (BypassPropertyChecks)
            {
                _dockPatsNumber = dockPatsNumber;
            }
        }
        internal TDocking(SafeDataReader reader)
        {
            // Mapping from a reader leaves the object marked old, so saving it updates the
            // existing row.
            Map(reader);
        }
        #endregion

        #region Validation Rules
        /// <summary>
        /// Adds the validation rules for this business object.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // Runs after the base rules, but the method it calls adds no rules.
            AddBusinessValidationRules();
        }
        #endregion

        #region Properties

        /// <summary>
        /// PrivateField means the value lives in the _dockPatsNumber field below, and GetProperty
        /// and SetProperty wrap that field with CSLA's property checks and change tracking.
        /// </summary>
        private static readonly PropertyInfo<int> _dockPatsNumberProperty = RegisterProperty<int>(p => p.DockPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _dockPatsNumber = _dockPatsNumberProperty.DefaultValue;
        /// <summary>
        /// Gets the DockPatsNumber.
        /// </summary>
        /// <value>The DockPatsNumber.</value>
        [System.ComponentModel.DataObjectField(true, false)]
        public int DockPatsNumber
        {
            get { return GetProperty(_dockPatsNumberProperty, _dockPatsNumber); }
            set { SetProperty(_dockPatsNumberProperty, ref _dockPatsNumber, value); }
        }
        /// <summary>
        /// Holds the key as last read or written, separate from DockPatsNumber, so Update can tell
        /// whether the key was changed and still find the stored row.
        /// </summary>
        private static readonly PropertyInfo<int> _originalDockPatsNumberProperty = RegisterProperty<int>(p => p.OriginalDockPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        private int _originalDockPatsNumber = _originalDockPatsNumberProperty.DefaultValue;
        /// <summary>
        /// Gets the original DockPatsNumber.
        /// </summary>
        /// <value>The original DockPatsNumber.</value>
        internal int OriginalDockPatsNumber
        {
            get { return GetProperty(_originalDockPatsNumberProperty, _originalDockPatsNumber); }
            // Written by DataPortal_Update after a key change; the insert and in-place update
            // paths assign the backing field directly instead.
            set { SetProperty(_originalDockPatsNumberProperty, ref _originalDockPatsNumber, value); }
        }
        private static readonly PropertyInfo<int> _dockTaskCodeProperty = RegisterProperty<int>(p => p.DockTaskCode, string.Empty, RelationshipTypes.PrivateField);
        private int _dockTaskCode = _dockTaskCodeProperty.DefaultValue;
        /// <summary>
        /// Gets the DockTaskCode.
        /// </summary>
        /// <value>The DockTaskCode.</value>
        public int DockTaskCode
        {
            get { return GetProperty(_dockTaskCodeProperty, _dockTaskCode); }
            set { SetProperty(_dockTaskCodeProperty, ref _dockTaskCode, value); }
        }
        private static readonly PropertyInfo<string> _dockNotesProperty = RegisterProperty<string>(p => p.DockNotes, string.Empty, RelationshipTypes.PrivateField);
        private string _dockNotes = _dockNotesProperty.DefaultValue;
        /// <summary>
        /// Gets the DockNotes.
        /// </summary>
        /// <value>The DockNotes.</value>
        public string DockNotes
        {
            get { return GetProperty(_dockNotesProperty, _dockNotes); }
            set { SetProperty(_dockNotesProperty, ref _dockNotes, value); }
        }
        private static readonly PropertyInfo<int> _dockMinutesProperty = RegisterProperty<int>(p => p.DockMinutes, string.Empty, RelationshipTypes.PrivateField);
        private int _dockMinutes = _dockMinutesProperty.DefaultValue;
        /// <summary>
        /// Gets the DockMinutes.
        /// </summary>
        /// <value>The DockMinutes.</value>
        public int DockMinutes
        {
            get { return GetProperty(_dockMinutesProperty, _dockMinutes); }
            set { SetProperty(_dockMinutesProperty, ref _dockMinutes, value); }
        }
        private static readonly PropertyInfo<int> _providerProperty = RegisterProperty<int>(p => p.Provider, string.Empty, RelationshipTypes.PrivateField);
        private int _provider = _providerProperty.DefaultValue;
        /// <summary>
        /// Gets the Provider.
        /// </summary>
        /// <value>The Provider.</value>
        public int Provider
        {
            get { return GetProperty(_providerProperty, _provider); }
            set { SetProperty(_providerProperty, ref _provider, value); }
        }
        private static readonly PropertyInfo<int> _dockTaskSubTypeProperty = RegisterProperty<int>(p => p.DockTaskSubType, string.Empty, RelationshipTypes.PrivateField);
        private int _dockTaskSubType = _dockTaskSubTypeProperty.DefaultValue;
        /// <summary>
        /// Gets the DockTaskSubType.
        /// </summary>
        /// <value>The DockTaskSubType.</value>
        public int DockTaskSubType
        {
            get { return GetProperty(_dockTaskSubTypeProperty, _dockTaskSubType); }
            set { SetProperty(_dockTaskSubTypeProperty, ref _dockTaskSubType, value); }
        }
        private static readonly PropertyInfo<int> _oldApptIDProperty = RegisterProperty<int>(p => p.OldApptID, string.Empty, RelationshipTypes.PrivateField);
        private int _oldApptID = _oldApptIDProperty.DefaultValue;
        /// <summary>
        /// Gets the OldApptID.
        /// </summary>
        /// <value>The OldApptID.</value>
        public int OldApptID
        {
            get { return GetProperty(_oldApptIDProperty, _oldApptID); }
            set { SetProperty(_oldApptIDProperty, ref _oldApptID, value); }
        }
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;
        /// <summary>
        /// Gets the OfficeID.
        /// </summary>
        /// <value>The OfficeID.</value>
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        private void OnInserting(ref bool cancel)
        {
            TConfig config = TConfig.Current;
            // Overwrites any OfficeID set by the caller with the current configuration's office
            // before every insert; cancel is left as it was passed in.
            OfficeID = config.OfficeId;
        }

        public static bool Exists(TDockingCriteria criteria)
        {
            // Passes the criteria to ExistsCommand and returns its result unchanged.
            return ExistsCommand.Execute(criteria);
        }
        #endregion
        #endregion
    }
}

/*
 * Holds one row of the tClinicalAlerts table as an editable CSLA business object, with its patient
 * number, category, importance, description and popup settings. The static factory methods call
 * the DataPortal, which runs the matching DataPortal_ method; these build SQL, with WHERE clauses
 * and parameters for fetch and delete built by ADOHelper from the criteria's StateBag. Each load
 * goes through Map, which fills the backing fields, works out the unsaved Suppress flag from the
 * stored stop-popup date and marks the object as existing. Before writing, the OnInserting and
 * OnUpdating hooks stamp the modification time, and either the office or the stop-popup date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Validation;
using DPMS.Business;
using DPMS.Business.Maint;
using DPMS.Business.Interfaces;


namespace DPMS.Business.Clinical
{
    [Serializable()]
    public class TClinicalAlert : BusinessBase<TClinicalAlert>, ICRUD
    {
        /// <summary>
        /// AlertsCategory values: 1 is the flag alert the medical history answers raise.
        /// </summary>
        public enum ClinicalAlertsCategory
        {
            /// <summary>
            /// The category checks below compare AlertsCategory with raw numbers (1 to 5) rather
            /// than this enum, so 1 is also what IsMedical tests for.
            /// </summary>
            Flag = 1
        }

        /// <summary>
        /// AlertsImportance values, 1 being the first level.
        /// </summary>
        public enum ClinicalAlertsImportance
        {
            Level1 = 1
        }

        /// <summary>
        /// Not a registered property and not a table column: OnMapped derives it after each load,
        /// and OnUpdating turns it back into AlertsStopPopupDate when the object is saved.
        /// </summary>
        private bool _Suppress;
        public bool Suppress
        {
            get { return _Suppress; }
            set
            {
                // Only a real change counts, so setting the same value again leaves the object's
                // dirty state alone.
                if (_Suppress != value)
                {
                    // Signals a change on the stop-popup-date property, which marks the object
                    // dirty, so a later save reaches DataPortal_Update, where OnUpdating writes
                    // the date from this flag.
                    PropertyHasChanged(_alertsStopPopupDateProperty);

                    _Suppress = value;
                }
            }
        }
        /// <summary>
        /// Reads the backing fields directly rather than through GetProperty. The result is the
        /// user ID, a colon, the alert time stamp, a CR/LF line break, then the description.
        /// </summary>
        public string DescWithUserAndTimeStamp
        {
            get
            {
                return string.Format("{0}: {1} \r\n {2}",
                 this._alertsUserID, _alertsDateTime, this._alertsDesc); 
            }
        }
        /// <summary>
        /// These tests compare the raw category number: 1 medical, 2 clinical, 3 financial, 4
        /// insurance, 5 personal. Any other value makes all five return false.
        /// </summary>
        public bool IsMedical()
        {
            return this.AlertsCategory == 1;
        }
        public bool IsClinical()
        {
            return this.AlertsCategory == 2;
        }
        public bool IsFinancial()
        {
            return this.AlertsCategory == 3;
        }
        public bool IsPersonal()
        {
            return this.AlertsCategory == 5;
        }
        public bool IsInsurance()
        {
            return this.AlertsCategory == 4;
        }

        /// <summary>
        /// Adds the business rules.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            // Returning false means AddBusinessRules goes on to add the Required and MaxLength
            // rules; returning true would skip them.
            return false;
        }

        /// <summary>
        /// Adds the object authorization rules.
        /// </summary>
        protected static void AddObjectAuthorizationRules()
        {
        }

        #region Fields

        /// <summary>
        /// Each field starts from its registered PropertyInfo default. The static fields named here
        /// are declared further down, but static initializers run before any instance is built, so
        /// the order in the file does not matter.
        /// </summary>
        private int _alertsNumber = _alertsNumberProperty.DefaultValue;
        private int _alertsPatsNumber = _alertsPatsNumberProperty.DefaultValue;
        private short _alertsCategory = _alertsCategoryProperty.DefaultValue;
        private bool _alertsDeleted = _alertsDeletedProperty.DefaultValue;
        private DateTime _alertsDateTime = _alertsDateTimeProperty.DefaultValue;
        private string _alertsUserID = _alertsUserIDProperty.DefaultValue;
        private string _alertsDesc = _alertsDescProperty.DefaultValue;
        private int _alertsImportance = _alertsImportanceProperty.DefaultValue;
        private bool _alertsPopup = _alertsPopupProperty.DefaultValue;
        private bool _alertsStopPopupForDay = _alertsStopPopupForDayProperty.DefaultValue;
        /// <summary>
        /// The only nullable field; its property is registered with an explicit null default, and
        /// the table column may hold NULL.
        /// </summary>
        private DateTime? _alertsStopPopupDate = _alertsStopPopupDateProperty.DefaultValue;
        private DateTime _alertActivateDate = _alertActivateDateProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so new objects come from NewTClinicalAlert through the DataPortal.
        /// </summary>
        private TClinicalAlert()
        {
        }

        internal TClinicalAlert(int alertsNumber)
        {
            // The number is written straight into the field inside BypassPropertyChecks, so no
            // rules run and no change is recorded.
            using (BypassPropertyChecks)
            {
                _alertsNumber = alertsNumber;
            }
        }

        /// <summary>
        /// Builds an object from the current row of an open reader. Map marks the result as
        /// existing, so saving it later runs an update, not an insert.
        /// </summary>
        internal TClinicalAlert(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Business Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            // Always false as shown, so the four rules below are always registered.
            if (AddBusinessValidationRules())
                return;

            // User ID and description are both required, with at most 20 and 255 characters; a
            // longer value makes the object invalid and blocks Save.
            BusinessRules.AddRule(new Required(_alertsUserIDProperty));
            BusinessRules.AddRule(new MaxLength(_alertsUserIDProperty, 20));
            BusinessRules.AddRule(new Required(_alertsDescProperty));
            BusinessRules.AddRule(new MaxLength(_alertsDescProperty, 255));
        }

        #endregion

        #region Properties

        /// <summary>
        /// PrivateField means the value lives in the backing field above; GetProperty and
        /// SetProperty work through that field, which is why Map can fill the fields directly.
        /// </summary>
        private static readonly PropertyInfo<int> _alertsNumberProperty = RegisterProperty<int>(p => p.AlertsNumber, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks AlertsNumber as primary key and identity for data-binding tools.
        /// </summary>
        [DataObjectField(true, true)]
        public int AlertsNumber
        {
            get { return GetProperty(_alertsNumberProperty, _alertsNumber); }
            // The setter is internal because the table assigns the number; DataPortal_Insert reads
            // it back after the row is added.
            internal set { SetProperty(_alertsNumberProperty, ref _alertsNumber, value); }
        }

        private static readonly PropertyInfo<int> _alertsPatsNumberProperty = RegisterProperty<int>(p => p.AlertsPatsNumber, string.Empty, RelationshipTypes.PrivateField);
        public int AlertsPatsNumber
        {
            get { return GetProperty(_alertsPatsNumberProperty, _alertsPatsNumber); }
            set { SetProperty(_alertsPatsNumberProperty, ref _alertsPatsNumber, value); }
        }

        private static readonly PropertyInfo<short> _alertsCategoryProperty = RegisterProperty<short>(p => p.AlertsCategory, string.Empty, RelationshipTypes.PrivateField);
        public short AlertsCategory
        {
            get { return GetProperty(_alertsCategoryProperty, _alertsCategory); }
            set { SetProperty(_alertsCategoryProperty, ref _alertsCategory, value); }
        }

        private static readonly PropertyInfo<bool> _alertsDeletedProperty = RegisterProperty<bool>(p => p.AlertsDeleted, string.Empty, RelationshipTypes.PrivateField);
        public bool AlertsDeleted
        {
            get { return GetProperty(_alertsDeletedProperty, _alertsDeleted); }
            set { SetProperty(_alertsDeletedProperty, ref _alertsDeleted, value); }
        }

        private static readonly PropertyInfo<DateTime> _alertsDateTimeProperty = RegisterProperty<DateTime>(p => p.AlertsDateTime, string.Empty, RelationshipTypes.PrivateField);
        public DateTime AlertsDateTime
        {
            get { return GetProperty(_alertsDateTimeProperty, _alertsDateTime); }
            set { SetProperty(_alertsDateTimeProperty, ref _alertsDateTime, value); }
        }

        private static readonly PropertyInfo<string> _alertsUserIDProperty = RegisterProperty<string>(p => p.AlertsUserID, string.Empty, RelationshipTypes.PrivateField);
        public string AlertsUserID
        {
            get { return GetProperty(_alertsUserIDProperty, _alertsUserID); }
            set { SetProperty(_alertsUserIDProperty, ref _alertsUserID, value); }
        }

        private static readonly PropertyInfo<string> _alertsDescProperty = RegisterProperty<string>(p => p.AlertsDesc, string.Empty, RelationshipTypes.PrivateField);
        public string AlertsDesc
        {
            get { return GetProperty(_alertsDescProperty, _alertsDesc); }
            set { SetProperty(_alertsDescProperty, ref _alertsDesc, value); }
        }

        private static readonly PropertyInfo<int> _alertsImportanceProperty = RegisterProperty<int>(p => p.AlertsImportance, string.Empty, RelationshipTypes.PrivateField);
        public int AlertsImportance
        {
            get { return GetProperty(_alertsImportanceProperty, _alertsImportance); }
            set { SetProperty(_alertsImportanceProperty, ref _alertsImportance, value); }
        }

        private static readonly PropertyInfo<bool> _alertsPopupProperty = RegisterProperty<bool>(p => p.AlertsPopup, string.Empty, RelationshipTypes.PrivateField);
        public bool AlertsPopup
        {
            get { return GetProperty(_alertsPopupProperty, _alertsPopup); }
            set { SetProperty(_alertsPopupProperty, ref _alertsPopup, value); }
        }

        private static readonly PropertyInfo<bool> _alertsStopPopupForDayProperty = RegisterProperty<bool>(p => p.AlertsStopPopupForDay, string.Empty, RelationshipTypes.PrivateField);
        public bool AlertsStopPopupForDay
        {
            get { return GetProperty(_alertsStopPopupForDayProperty, _alertsStopPopupForDay); }
            set { SetProperty(_alertsStopPopupForDayProperty, ref _alertsStopPopupForDay, value); }
        }

        /// <summary>
        /// Unlike the other registrations, this passes null as the default value, so a new alert
        /// has no stop-popup date.
        /// </summary>
        private static readonly PropertyInfo<DateTime?> _alertsStopPopupDateProperty = RegisterProperty<DateTime?>(p => p.AlertsStopPopupDate, string.Empty, null, RelationshipTypes.PrivateField);
        public DateTime? AlertsStopPopupDate
        {
            get { return GetProperty(_alertsStopPopupDateProperty, _alertsStopPopupDate); }
            set { SetProperty(_alertsStopPopupDateProperty, ref _alertsStopPopupDate, value); }
        }

        private static readonly PropertyInfo<DateTime> _alertActivateDateProperty = RegisterProperty<DateTime>(p => p.AlertActivateDate, string.Empty, RelationshipTypes.PrivateField);
        public DateTime AlertActivateDate
        {
            get { return GetProperty(_alertActivateDateProperty, _alertActivateDate); }
            set { SetProperty(_alertActivateDateProperty, ref _alertActivateDate, value); }
        }

        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TClinicalAlert"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="TClinicalAlert"/> object.</returns>
        public static TClinicalAlert NewTClinicalAlert()
        {
            // Runs DataPortal_Create, which checks the rules at once, so a new object starts
            // invalid until a user ID and description are set.
            return DataPortal.Create<TClinicalAlert>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TClinicalAlert"/> object, based on given criteria.
        /// </summary>
        /// <param name="alertsNumber">The AlertsNumber parameter of the TClinicalAlert to fetch.</param>
        /// <returns>A reference to the fetched <see cref="TClinicalAlert"/> object.</returns>
        public static TClinicalAlert GetByAlertsNumber(int alertsNumber)
        {
            // Throws if no row matches, as DataPortal_Fetch does not return an empty object.
            return DataPortal.Fetch<TClinicalAlert>(new TClinicalAlertCriteria { AlertsNumber = alertsNumber });
        }

        /// <summary>
        /// Factory method. Deletes a <see cref="TClinicalAlert"/> object, based on given criteria.
        /// </summary>
        /// <param name="alertsNumber">The AlertsNumber of the TClinicalAlert to delete.</param>
        public static void DeleteTClinicalAlert(int alertsNumber)
        {
            // Runs DataPortal_Delete directly without loading the object first; a number that
            // matches no row ends in a DBConcurrencyException.
            DataPortal.Delete<TClinicalAlert>(new TClinicalAlertCriteria { AlertsNumber = alertsNumber });
        }
        #endregion

        #region Data Access

        /// <summary>
        /// RunLocal keeps creation on the calling side, as it needs no database.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Evaluates every rule against the default values, so broken Required rules show up
            // before any edit.
            BusinessRules.CheckRules();
        }

        protected void DataPortal_Fetch(TClinicalAlertCriteria criteria)
        {
            // The column list must match the names Map reads. The WHERE clause and its parameters
            // both come from the criteria's StateBag, so they stay in step.
            string commandText = string.Format("SELECT [AlertsNumber], [AlertsPatsNumber], [AlertsCategory], [AlertsDeleted], [AlertsDateTime], [AlertsUserID], [AlertsDesc], [AlertsImportance], [AlertsPopup], [AlertsStopPopupForDay], [AlertsStopPopupDate], [AlertActivateDate], [dtmodfd], [OfficeID] FROM [dbo].[tClinicalAlerts] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first returned row is mapped. With no row, the exception text
                        // includes the criteria, and nothing is mapped.
                        if (reader.Read())
                            Map(reader);
                        else
                            throw new Exception(string.Format("The record was not found in 'tClinicalAlerts' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// The TransactionScope attribute runs the method in an ambient transaction, which the
        /// connection joins when it opens.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting stamps Dtmodfd and OfficeID through the property setters. It never sets
            // cancel, so the insert always goes ahead.
            OnInserting(ref cancel);
            if (cancel) return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // The INSERT and SELECT run as one batch. SCOPE_IDENTITY returns the identity made
                // by this insert, so the SELECT gives back the new row's AlertsNumber.
                const string commandText = "INSERT INTO [dbo].[tClinicalAlerts] ([AlertsPatsNumber], [AlertsCategory], [AlertsDeleted], [AlertsDateTime], [AlertsUserID], [AlertsDesc], [AlertsImportance], [AlertsPopup], [AlertsStopPopupForDay], [AlertsStopPopupDate], [AlertActivateDate], [dtmodfd], [OfficeID]) VALUES (@AlertsPatsNumber, @AlertsCategory, @AlertsDeleted, @AlertsDateTime, @AlertsUserID, @AlertsDesc, @AlertsImportance, @AlertsPopup, @AlertsStopPopupForDay, @AlertsStopPopupDate, @AlertActivateDate, @dtmodfd, @OfficeID); SELECT [AlertsNumber] FROM [dbo].[tClinicalAlerts] WHERE AlertsNumber = SCOPE_IDENTITY()";
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@AlertsPatsNumber", AlertsPatsNumber);
                    command.Parameters.AddWithValue("@AlertsCategory", AlertsCategory);
                    command.Parameters.AddWithValue("@AlertsDeleted", AlertsDeleted);
                    command.Parameters.AddWithValue("@AlertsDateTime", AlertsDateTime);
                    command.Parameters.AddWithValue("@AlertsUserID", AlertsUserID);
                    command.Parameters.AddWithValue("@AlertsDesc", AlertsDesc);
                    command.Parameters.AddWithValue("@AlertsImportance", AlertsImportance);
                    command.Parameters.AddWithValue("@AlertsPopup", AlertsPopup);
                    command.Parameters.AddWithValue("@AlertsStopPopupForDay", AlertsStopPopupForDay);
                    // The nullable stop-popup date goes through ADOHelper.NullCheck, unlike every
                    // other parameter.
                    command.Parameters.AddWithValue("@AlertsStopPopupDate", ADOHelper.NullCheck(AlertsStopPopupDate));
                    command.Parameters.AddWithValue("@AlertActivateDate", AlertActivateDate);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // If the SELECT returns no row, _alertsNumber keeps its previous value.
                        if (reader.Read())
                        {
                            // Written to the field with checks bypassed, because the setter is
                            // internal and should not run rules or mark the object changed.
                            using (BypassPropertyChecks)
                            {
                                _alertsNumber = reader.GetInt32("AlertsNumber");
                            }
                        }
                    }
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            // OnUpdating sets Dtmodfd and replaces AlertsStopPopupDate from Suppress before the
            // parameters are read, so those values reach the UPDATE.
            OnUpdating(ref cancel);
            if (cancel) return;

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                // Every column except AlertsNumber is overwritten; the WHERE matches on the number
                // only, with no check of Dtmodfd or other stored values.
                const string commandText = "UPDATE [dbo].[tClinicalAlerts]  SET [AlertsPatsNumber] = @AlertsPatsNumber, [AlertsCategory] = @AlertsCategory, [AlertsDeleted] = @AlertsDeleted, [AlertsDateTime] = @AlertsDateTime, [AlertsUserID] = @AlertsUserID, [AlertsDesc] = @AlertsDesc, [AlertsImportance] = @AlertsImportance, [AlertsPopup] = @AlertsPopup, [AlertsStopPopupForDay] = @AlertsStopPopupForDay, [AlertsStopPopupDate] = @AlertsStopPopupDate, [AlertActivateDate] = @AlertActivateDate, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [AlertsNumber] = @AlertsNumber";
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddWithValue("@AlertsNumber", AlertsNumber);
                    command.Parameters.AddWithValue("@AlertsPatsNumber", AlertsPatsNumber);
                    command.Parameters.AddWithValue("@AlertsCategory", AlertsCategory);
                    command.Parameters.AddWithValue("@AlertsDeleted", AlertsDeleted);
                    command.Parameters.AddWithValue("@AlertsDateTime", AlertsDateTime);
                    command.Parameters.AddWithValue("@AlertsUserID", AlertsUserID);
                    command.Parameters.AddWithValue("@AlertsDesc", AlertsDesc);
                    command.Parameters.AddWithValue("@AlertsImportance", AlertsImportance);
                    command.Parameters.AddWithValue("@AlertsPopup", AlertsPopup);
                    command.Parameters.AddWithValue("@AlertsStopPopupForDay", AlertsStopPopupForDay);
                    command.Parameters.AddWithValue("@AlertsStopPopupDate", ADOHelper.NullCheck(AlertsStopPopupDate));
                    command.Parameters.AddWithValue("@AlertActivateDate", AlertActivateDate);
                    command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    command.Parameters.AddWithValue("@OfficeID", OfficeID);

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // RecordsAffected is zero when no row has this AlertsNumber, for example
                        // after another user deleted it; this is reported as a concurrency error.
                        if (reader.RecordsAffected == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        /// <summary>
        /// CSLA calls this when an object marked for deletion is saved; it reuses DataPortal_Delete
        /// with criteria built from the current number.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TClinicalAlertCriteria(_alertsNumber));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TClinicalAlertCriteria criteria)
        {
            bool cancel = false;
            OnDeleting(criteria, ref cancel);
            if (cancel) return;

            // As in the fetch, the WHERE clause comes from the criteria's StateBag.
            string commandText = string.Format("DELETE FROM [dbo].[tClinicalAlerts] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // ExecuteNonQuery returns the number of deleted rows; zero throws the same
                    // concurrency error as an update that matched nothing.
                    if (command.ExecuteNonQuery() == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// Shared by the reader constructor and DataPortal_Fetch. The column names must match the
        /// SELECT list.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _alertsNumber = reader.GetInt32("AlertsNumber");
                _alertsPatsNumber = reader.GetInt32("AlertsPatsNumber");
                _alertsCategory = reader.GetInt16("AlertsCategory");
                _alertsDeleted = reader.GetBoolean("AlertsDeleted");
                _alertsDateTime = reader.GetDateTime("AlertsDateTime");
                _alertsUserID = reader.GetString("AlertsUserID");
                _alertsDesc = reader.GetString("AlertsDesc");
                _alertsImportance = reader.GetInt32("AlertsImportance");
                _alertsPopup = reader.GetBoolean("AlertsPopup");
                _alertsStopPopupForDay = reader.GetBoolean("AlertsStopPopupForDay");
                // Only AlertsStopPopupDate is checked for NULL; every other column is read as a
                // non-null value.
                _alertsStopPopupDate = reader.IsDBNull("AlertsStopPopupDate") ? null : new DateTime?(reader.GetDateTime("AlertsStopPopupDate"));
                _alertActivateDate = reader.GetDateTime("AlertActivateDate");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _officeID = reader.GetInt32("OfficeID");
            }

            // Must run after the fields are filled, because it reads the stop-popup date just
            // loaded.
            OnMapped();

            // MarkOld flags the object as existing and unchanged, so writing the fields above
            // leaves it clean, and its next save runs an update.
            MarkOld();
        }

        #endregion

        #region OnMapped
        private  void OnMapped()
        {
            // With no stop date, popups are not suppressed.
            if (!_alertsStopPopupDate.HasValue)
            {
                _Suppress = false;
            }
            else
            {
                // Compares calendar dates only, using DateTimer.Now. A stop date from earlier
                // today gives true, and one from yesterday gives false, so a stop lasts for the
                // rest of the day it was set.
                _Suppress = this.AlertsStopPopupDate.Value.Date == DateTimer.Now.Date;
            }
        }
        #endregion

        #region OnInserting

        // ==========================================================
        private void OnInserting(ref bool cancel)
        {
            
            // DateTimer.Now is read once, so all stamps from this call share one value.
            DateTime rightNow = DateTimer.Now;
            Dtmodfd = rightNow;
            // The office is taken from TConfig.Current at insert time, replacing any OfficeID set
            // on the object. Suppress is not applied here; the insert writes whatever
            // AlertsStopPopupDate holds.
            this.OfficeID = TConfig.Current.OfficeId;
        }

        #endregion

        #region OnUpdating
        // ==========================================================
        private  void OnUpdating(ref bool cancel)
        {
            // Dtmodfd and the stop date get the same rightNow value.
            DateTime rightNow = DateTimer.Now;
            Dtmodfd = rightNow;
            // Rewrites the stop date on every update. If an alert was loaded with a stop date from
            // yesterday, OnMapped set Suppress to false, so any later save of that alert writes
            // NULL. If Suppress is still true, the date moves to now.
            if (this.Suppress)
                this.AlertsStopPopupDate = rightNow;
            else
                this.AlertsStopPopupDate = null;
        }
        #endregion

        #region OnDeleting
        /// <summary>
        /// Empty and never sets cancel, so deletes always go ahead.
        /// </summary>
        private  void OnDeleting(TClinicalAlertCriteria criteria, ref bool cancel)
        {
        }
        #endregion

        /// <summary>
        /// Determines if data exists in the database. Useful for web scenarios where you don't want to create a new entity when the data is not available.
        /// </summary>
        public static bool Exists(TClinicalAlertCriteria criteria)
        {
            // Delegates the existence query to ExistsCommand with the same criteria type used for
            // fetch and delete.
            return ExistsCommand.Execute<TClinicalAlertCriteria>(criteria);
        }

        public ICRUD SaveForRecordSetSupport()
        {
            // Returns Save's result typed as ICRUD, so code that holds records only by that
            // interface can save this one.
            return this.Save();
        }
    }
}

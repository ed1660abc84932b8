/*
 * Persists one row of the tQueuing table, keyed by appointment id, as a CSLA editable business
 * object, and moves that row through queue stages. The static helpers set Stage, CheckInTime,
 * TimeInStage, Waittime and TotalTime and then call Save. The data portal routes Save to
 * DataPortal_Insert for new objects and to DataPortal_Update for fetched ones, while
 * TQueuingStatistic is called alongside to record stage history. Map fills the fields from a
 * reader and records the loaded key in _originalApptID. Update and DeleteSelf use that original
 * key to find the stored row even after ApptID has been changed. The partial hooks in the
 * companion file run before each insert, update and delete.
 */
using Csla;
using Csla.Data;
using Csla.Rules.CommonRules;
using DPMS.Extensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using NLog;
using System.Collections.Generic;
using DPMS.Business.Schedule;
using DPMS.Business.Interfaces;
using DPMS.Business.Personal;
using DPMS.Business.Utilities;

namespace DPMS.Business.Queuing
{
    [Serializable]
    public partial class TQueuing : BusinessBase<TQueuing>, ITQueuing, ICRUD
    {
        #region Business Methods

        /// <summary>
        /// Acts as a switch for AddBusinessRules: returning true skips the two length rules, and
        /// returning false, as here, keeps them.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
            return false;
        }

        #endregion

        #region Authorization Rules

        protected static void AddObjectAuthorizationRules()
        {
        }

        #endregion

        #region ToString

        public override string ToString()
        {
            // Formats every property through the ToStringAllProperties extension; OnDeleting
            // embeds this text in its notification mail, so changing it changes that message.
            return this.ToStringAllProperties();
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Builds and saves a queue row for an appointment in one step, with currentTime supplied
        /// by the caller; the overload below passes DateTimer.Now. appt.PatsNumber must have a
        /// value or .Value throws. Callers must use the returned object, since Save hands back the
        /// saved instance.
        /// </summary>
        public static TQueuing CreateNewTQueuing(IAppt appt, TPat pat, DateTime currentTime)
        {
            var newQueue = NewTQueuing();

            newQueue.ApptID = appt.Apptid;
            newQueue.PatsNumber = appt.PatsNumber.Value;
            // TotalTime is passed to the insert as is, unlike the nullable columns that go through
            // NullCheck, so it starts as an empty string.
            newQueue.TotalTime = "";

            // Only an appointment whose status equals TAppt.SCHD_CELL_KEPT enters the lobby stage
            // with a check-in time; every other status gets stage 1000 and no check-in time.
            if (appt.Statcd == TAppt.SCHD_CELL_KEPT)
            {
                newQueue.Stage = (int)QueueStages.Lobby;
                // CheckInTime is set only when it is unset or holds DateTime.MaxValue, treating
                // both as no check-in.
                if (newQueue.CheckInTime is null || newQueue.CheckInTime == DateTime.MaxValue)
                    newQueue.CheckInTime = currentTime;
            }
            else
            {
                newQueue.Stage = 1000;
                newQueue.CheckInTime = null;
            }
            // OnInserting sets Dtmodfd again to DateTimer.Now during the insert, so this value is
            // replaced when the row is saved.
            newQueue.Dtmodfd = currentTime;
            return newQueue.Save();
        }
        public static TQueuing CreateNewTQueuing(IAppt appt, TPat pat)
        {
            return CreateNewTQueuing(appt, pat, DateTimer.Now);
        }

        /// <summary>
        /// Checks an existing queue row into the lobby: stamps CheckInTime and TimeInStage (stored
        /// as text) with the current time, creates the first statistic for the appointment, then
        /// saves. The start and end log lines bracket the work, so a start entry without an end
        /// entry shows the move did not complete. Callers must use the returned instance.
        /// </summary>
        public static TQueuing MoveQueueStageToLobby(TQueuing queue, IAppt appt)
        {
            LogManager.GetCurrentClassLogger().Info($"Started moving stage to lobby - ApptID:{appt.Apptid} | Pat#:{appt.PatsNumber}");
            queue.CheckInTime = DateTimer.Now;
            queue.Stage = (int)QueueStages.Lobby;
            queue.TimeInStage = DateTimer.Now.ToString();
            TQueuingStatistic.CreateInitialStatistic(appt);
            queue = queue.Save();
            LogManager.GetCurrentClassLogger().Info($"Ended moving stage to lobby - ApptID:{appt.Apptid} | Pat#:{appt.PatsNumber}");
            return queue;
        }
        /// <summary>
        /// Takes the row out of the queue by setting Stage to QueueStages.Null and saving, which
        /// leaves the row in the table; deleting it instead would trigger the OnDeleting notice.
        /// </summary>
        public static TQueuing RemoveFromQueue(TQueuing queue)
        {
            queue.Stage = (int)QueueStages.Null;
            return queue.Save();
        }
        /// <summary>
        /// Advances a checked-in row to newStage. It first closes the current stage through
        /// TQueuingStatistic.UpdateCurrentStage and looks up the appointment to choose a type code.
        /// It then records a statistic for the new stage when a current one existed, sets the wait
        /// fields from that result, recomputes TotalTime since check-in, and saves.
        /// </summary>
        public static TQueuing MoveStageAfterCheckIn(TQueuing queue, int newStage)
        {
            // One timestamp is taken up front so the wait time, time in stage and total time all
            // measure from the same instant.
            DateTime currentDateTime = DateTimer.Now;
            var apptType = 0;

            var currentQueueStats = TQueuingStatistic.UpdateCurrentStage(queue);
            var appt = TApptList.GetByApptid(queue.ApptID).FirstOrDefault();

            if(appt != null)
            {
                // Tasksubtype is used as the type when it converts to a nonzero number, else
                // Taskcd. For example, Tasksubtype 0 and Taskcd 7 give 7. With no appointment
                // found, the type stays 0.
                apptType =  Convert.ToInt32(appt.Tasksubtype) != 0 ? Convert.ToInt32(appt.Tasksubtype) : Convert.ToInt32(appt.Taskcd);
            }
            //Update queue
            queue.Stage = newStage;
            // Statistics and wait fields change only when UpdateCurrentStage returned a current
            // record; otherwise only Stage and TotalTime change.
            if (currentQueueStats != null)
            {
                TQueuingStatistic.AddStatistic(appt, apptType, newStage, out int valueToReturn);

                // A positive value from AddStatistic starts a wait: Waittime gets the current time
                // and TimeInStage is left as it was. Zero or less instead restarts TimeInStage and
                // clears Waittime.
                if (valueToReturn > 0)
                    queue.Waittime = currentDateTime;
                else
                {
                    queue.TimeInStage = currentDateTime.ToString();
                    queue.Waittime = null;
                }
            }

            // TotalTime is the elapsed span since check-in as TimeSpan text; for example, a
            // check-in at 09:00 and a current time of 09:45:30 give 00:45:30.
            var diff = (currentDateTime - queue.CheckInTime);
            queue.TotalTime = diff.Value.ToString();
            return queue.Save();
        }

        #endregion

        #region Fields

        /// <summary>
        /// Backing fields for the properties registered with RelationshipTypes.PrivateField.
        /// GetProperty and SetProperty read and write these fields directly, and Map fills them
        /// inside BypassPropertyChecks.
        /// </summary>
        private int _apptID = _apptIDProperty.DefaultValue;
        /// <summary>
        /// Holds the key the row had when it was loaded or last saved, so a changed ApptID can
        /// still locate the stored row.
        /// </summary>
        private int _originalApptID = _originalApptIDProperty.DefaultValue;
        private int _patsNumber = _patsNumberProperty.DefaultValue;
        private int _stage = _stageProperty.DefaultValue;
        private string _timeInStage = _timeInStageProperty.DefaultValue;
        private string _totalTime = _totalTimeProperty.DefaultValue;
        private DateTime? _checkInTime = _checkInTimeProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private DateTime? _waitTime = _waitTimeProperty.DefaultValue;

        #endregion

        #region Constructors

        /// <summary>
        /// Used by the data portal for creation and by DataPortal_Update when it copies the object
        /// under a new key.
        /// </summary>
        private TQueuing()
        {
        }

        /// <summary>
        /// Sets only the key, inside BypassPropertyChecks so no rules or change notifications run;
        /// _originalApptID stays at its default.
        /// </summary>
        internal TQueuing(int apptID)
        {
            using (BypassPropertyChecks)
            {
                _apptID = apptID;
            }
        }

        /// <summary>
        /// Builds an already-persisted object from a reader row; Map marks it old, so a later Save
        /// updates rather than inserts.
        /// </summary>
        internal TQueuing(SafeDataReader reader)
        {
            Map(reader);
        }

        #endregion

        #region Validation Rules

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;
            // A value over 50 characters makes the object invalid, and CSLA refuses to save an
            // invalid object.
            BusinessRules.AddRule(new MaxLength(_timeInStageProperty, 50));
            BusinessRules.AddRule(new MaxLength(_totalTimeProperty, 50));
        }

        #endregion

        #region Properties

        private static readonly PropertyInfo<int> _apptIDProperty = RegisterProperty<int>(p => p.ApptID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Marks ApptID as the key for data binding; the SQL statements below also use it as the
        /// row key.
        /// </summary>
        [DataObjectField(true, false)]
        public int ApptID
        {
            get { return GetProperty(_apptIDProperty, _apptID); }
            set { SetProperty(_apptIDProperty, ref _apptID, value); }
        }

        private static readonly PropertyInfo<int> _originalApptIDProperty = RegisterProperty<int>(p => p.OriginalApptID, string.Empty, RelationshipTypes.PrivateField);
        /// <summary>
        /// Internal because only the data access code here reads and resets it.
        /// </summary>
        internal int OriginalApptID
        {
            get { return GetProperty(_originalApptIDProperty, _originalApptID); }
            set { SetProperty(_originalApptIDProperty, ref _originalApptID, value); }
        }

        private static readonly PropertyInfo<int> _patsNumberProperty = RegisterProperty<int>(p => p.PatsNumber, string.Empty, RelationshipTypes.PrivateField);
        public int PatsNumber
        {
            get { return GetProperty(_patsNumberProperty, _patsNumber); }
            set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
        }

        private static readonly PropertyInfo<int> _stageProperty = RegisterProperty<int>(p => p.Stage, string.Empty, RelationshipTypes.PrivateField);
        public int Stage
        {
            get { return GetProperty(_stageProperty, _stage); }
            set { SetProperty(_stageProperty, ref _stage, value); }
        }

        private static readonly PropertyInfo<string> _timeInStageProperty = RegisterProperty<string>(p => p.TimeInStage, string.Empty, null, RelationshipTypes.PrivateField);
        public string TimeInStage
        {
            get { return GetProperty(_timeInStageProperty, _timeInStage); }
            set { SetProperty(_timeInStageProperty, ref _timeInStage, value); }
        }

        private static readonly PropertyInfo<string> _totalTimeProperty = RegisterProperty<string>(p => p.TotalTime, string.Empty, RelationshipTypes.PrivateField);
        public string TotalTime
        {
            get { return GetProperty(_totalTimeProperty, _totalTime); }
            set { SetProperty(_totalTimeProperty, ref _totalTime, value); }
        }

        private static readonly PropertyInfo<DateTime?> _checkInTimeProperty = RegisterProperty<DateTime?>(p => p.CheckInTime, string.Empty, null, RelationshipTypes.PrivateField);
        public DateTime? CheckInTime
        {
            get { return GetProperty(_checkInTimeProperty, _checkInTime); }
            set { SetProperty(_checkInTimeProperty, ref _checkInTime, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
        public DateTime Dtmodfd
        {
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<DateTime?> _waitTimeProperty = RegisterProperty<DateTime?>(p => p.Waittime, string.Empty, null, RelationshipTypes.PrivateField);
        public DateTime? Waittime
        {
            get { return GetProperty(_waitTimeProperty, _waitTime); }
            set { SetProperty(_waitTimeProperty, ref _waitTime, value); }
        }

        #endregion

        #region Partial method declarations

        partial void OnInserting(ref bool cancel);
        partial void OnUpdating(ref bool cancel);
        partial void OnDeleting(TQueuingCriteria criteria, ref bool cancel);

        #endregion

        #region DataPortal methods

        /// <summary>
        /// RunLocal keeps creation on the client without a database call; CheckRules evaluates the
        /// length rules on the fresh defaults.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// Loads only the first row matching whichever criteria values are set, so GetByPatsNumber
        /// returns one unspecified row when a patient has several. When nothing matches, it throws
        /// with the criteria text.
        /// </summary>
        protected void DataPortal_Fetch(TQueuingCriteria criteria)
        {
            // The WHERE clause and its parameters both come from criteria.StateBag, so the clause
            // and AddRange must stay built from the same bag.
            string sqlCommand = $"SELECT [ApptID], [PatsNumber], [Stage], [TimeInStage], [TotalTime], [CheckInTime], [OfficeID], [dtmodfd], [WaitTime] FROM [dbo].[tQueuing] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader sdr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        if (sdr.Read())
                        {
                            Map(sdr);
                        }
                        else
                            throw new Exception(string.Format("The record was not found in 'tQueuing' using the following criteria: {0}.", criteria));
                    }
                }
            }
        }

        /// <summary>
        /// Runs inside a TransactionScope, so the insert and the child updates commit or roll back
        /// together.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // OnInserting fills OfficeID and Dtmodfd before the parameters are read; setting
            // cancel to true would skip the insert without error.
            OnInserting(ref cancel);
            if (cancel == true)
                return;
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                //open connection
                cn.Open();
                using (SqlCommand cm = new SqlCommand("INSERT INTO [dbo].[tQueuing] ([ApptID], [PatsNumber], [Stage], [TimeInStage], [TotalTime], [CheckInTime], [OfficeID], [dtmodfd], [WaitTime]) VALUES (@ApptID, @PatsNumber, @Stage, @TimeInStage, @TotalTime, @CheckInTime, @OfficeID, @dtmodfd , @WaitTime)", cn))
                {
                    cm.Parameters.AddWithValue("@ApptID", ApptID);
                    cm.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                    cm.Parameters.AddWithValue("@Stage", Stage);
                    cm.Parameters.AddWithValue("@TimeInStage", TimeInStage.NullCheck());
                    cm.Parameters.AddWithValue("@TotalTime", TotalTime);
                    cm.Parameters.AddWithValue("@CheckInTime", CheckInTime.NullCheck());
                    cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                    cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
                    cm.Parameters.AddWithValue("@WaitTime", Waittime.NullCheck());
                    int result = cm.ExecuteNonQuery();
                    if (result == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    // After a successful insert, the stored key equals ApptID, so the next Save
                    // takes the plain update path.
                    _originalApptID = ApptID;
                }
                FieldManager.UpdateChildren(this, cn);
            }
        }

        /// <summary>
        /// Saves a fetched object. If ApptID changed since load, a copy is saved as a new row under
        /// the new key, children are updated, the row with the old key is deleted, and the original
        /// key is reset. Otherwise a single UPDATE matched on the original key writes all columns.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel == true)
                return;
            if (OriginalApptID != ApptID)
            {
                //The primary key column has changed, so delete based on the original and then recreate
                //the object with the new key column data.

                //Insert a new record
                TQueuing newTQueuing = new TQueuing()
                    {
                        ApptID      = this.ApptID, 
                        PatsNumber  = this.PatsNumber, 
                        Stage       = this.Stage, 
                        TimeInStage = this.TimeInStage, 
                        CheckInTime = this.CheckInTime, 
                        TotalTime   = this.TotalTime, 
                        OfficeID    = this.OfficeID, 
                        Dtmodfd     = this.Dtmodfd, 
                        Waittime    = this.Waittime
                    };
                if (CheckInTime.HasValue)
                    newTQueuing.CheckInTime = CheckInTime.Value;
                     
                // The copy is new, so Save routes it to DataPortal_Insert; its own OnInserting
                // stamps OfficeID from configuration and a fresh Dtmodfd in place of this object's
                // values.
                newTQueuing = newTQueuing.Save();

                //Update the children with the new primary key value
                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    //open connection
                    cn.Open();
                    FieldManager.UpdateChildren(this, cn);
                }

                //Delete the record with the old primary key
                var criteria = new TQueuingCriteria { ApptID = OriginalApptID };
                // DataPortal_Delete is called directly, so its OnDeleting mail is sent, and it
                // throws if no row had the old key.
                this.DataPortal_Delete(criteria);

                // Resetting the original key makes later saves update the row under the new key.
                this.OriginalApptID = this.ApptID;
            }
            else
            {
                //The primary key column was unchanged so just update.
                using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    //open connection
                    cn.Open();
                    // The UPDATE matches on OriginalApptID while also writing ApptID.
                    // ExecuteNonQuery reports the rows the UPDATE touched, and zero means no row
                    // had the original key, which is raised as a concurrency error.
                    using (SqlCommand cm = new SqlCommand("UPDATE [dbo].[tQueuing]  SET [ApptID] = @ApptID, [PatsNumber] = @PatsNumber, [Stage] = @Stage, [TimeInStage] = @TimeInStage, [TotalTime] = @TotalTime, [CheckInTime] = @CheckInTime, [OfficeID] = @OfficeID, [dtmodfd] = @dtmodfd, [WaitTime] = @WaitTime WHERE [ApptID] = @OriginalApptID; SELECT [ApptID] FROM [dbo].[tQueuing] WHERE [ApptID] = @OriginalApptID", cn))
                    {
                        cm.Parameters.AddWithValue("@OriginalApptID", OriginalApptID);
                        cm.Parameters.AddWithValue("@ApptID", ApptID);
                        cm.Parameters.AddWithValue("@PatsNumber", PatsNumber);
                        cm.Parameters.AddWithValue("@Stage", Stage);
                        cm.Parameters.AddWithValue("@TimeInStage", TimeInStage.NullCheck());
                        cm.Parameters.AddWithValue("@TotalTime", TotalTime);
                        cm.Parameters.AddWithValue("@CheckInTime", CheckInTime.NullCheck());
                        cm.Parameters.AddWithValue("@OfficeID", OfficeID);
                        cm.Parameters.AddWithValue("@dtmodfd", ((DateTime?)Dtmodfd).NullCheck());
                        cm.Parameters.AddWithValue("@WaitTime", Waittime.NullCheck());
                        int result = cm.ExecuteNonQuery();
                        if (result == 0)
                            throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                        _originalApptID = ApptID;
                    }
                    FieldManager.UpdateChildren(this, cn);
                }
            }
        }

        /// <summary>
        /// Deletes by the original key, not the current one.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TQueuingCriteria(this._originalApptID));
        }

        /// <summary>
        /// Deletes every row matching the criteria, not just one, inside a TransactionScope.
        /// OnDeleting runs first and mails a notice, and zero rows deleted throws
        /// DBConcurrencyException.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TQueuingCriteria criteria)
        {
            bool cancel = false;
            OnDeleting(criteria, ref cancel);
            if (cancel == true)
                return;
            string sqlCommand = $"DELETE FROM [dbo].[tQueuing] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(sqlCommand, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    int result = cm.ExecuteNonQuery();
                    if (result == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies one reader row into the fields and sets both ApptID and the original key from the
        /// same column. MarkOld flags the object as existing and unchanged so Save goes to
        /// DataPortal_Update. CheckInTime and WaitTime map database nulls to null, while
        /// SafeDataReader returns empty strings for null text columns.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _apptID = reader.GetInt32("ApptID");
                _originalApptID = reader.GetInt32("ApptID");
                _patsNumber = reader.GetInt32("PatsNumber");
                _stage = reader.GetInt32("Stage");
                _timeInStage = reader.GetString("TimeInStage");
                _totalTime = reader.GetString("TotalTime");
                _checkInTime = !reader.IsDBNull("CheckInTime") ? reader.GetDateTime("CheckInTime") : (DateTime?)null;
                _officeID = reader.GetInt32("OfficeID");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _waitTime = !reader.IsDBNull("WaitTime") ? reader.GetDateTime("WaitTime") : (DateTime?)null;
            }

            MarkOld();
        }

        /// <summary>
        /// Exposes Save through the ICRUD interface and returns the saved instance.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return this.Save();
        }
    }
}

/*
 * Stores appointment objects in the dbo.tAppt table through the CSLA data portal. The static
 * factories send requests to the DataPortal_ methods, and each of those opens a SqlConnection,
 * runs one SQL statement and copies column values into or out of the private fields. Fetching goes
 * through Map, which marks the object as already existing, and then copies the loaded status into
 * OriginalStatcd so OnUpdating can compare against it. Insert and update first call their
 * OnInserting or OnUpdating hook to stamp the modified time and split task codes, and afterwards
 * pass the object to the appointment log.
 */
using Csla;
using Csla.Data;
using NLog;
using System;

namespace DPMS.Business.Schedule
{
	public partial class TAppt
	{
        #region Factory Methods
        /// <summary>
        /// Goes through the data portal, so DataPortal_Create runs and the new object comes back
        /// with its business rules already checked.
        /// </summary>
        public static TAppt NewTAppt()
        {
            return DataPortal.Create<TAppt>();
        }

        /// <summary>
        /// Throws from DataPortal_Fetch when no row matches the id, rather than returning null.
        /// </summary>
        public static TAppt GetByApptid(int apptid)
        {
            return DataPortal.Fetch<TAppt>(new TApptCriteria { Apptid = apptid });
        }

        /// <summary>
        /// Deletes by id without loading the object first. It throws DBConcurrencyException when no
        /// row was removed.
        /// </summary>
        public static void DeleteTAppt(int apptid)
        {
            DataPortal.Delete<TAppt>(new TApptCriteria { Apptid = apptid });
        }
        #endregion
        #region Factory Defaults
        private TAppt() { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key field. BypassPropertyChecks keeps this assignment from running rules,
        /// authorization or change tracking.
        /// </summary>
        internal TAppt(int apptid)
        {
            using (BypassPropertyChecks)
            {
                _apptid = apptid;
            }
        }

        /// <summary>
        /// Builds an object from the current row of a reader that is already positioned. Map marks
        /// it as old, so a later Save issues an UPDATE.
        /// </summary>
        internal TAppt(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion
        #region Business Rules

        /// <summary>
        /// AddBusinessValidationRules adds the Minutes minimum and returns false, so the two length
        /// limits below are also added.
        /// </summary>
        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules()) return;

            // The limits match the text the database accepts for these columns. Longer notes make
            // the object invalid, and CSLA then refuses to save it.
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_apptnotesProperty, 150));
            BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_confirmNotesProperty, 100));
        }

        #endregion
        #region Data Access - Create

        /// <summary>
        /// RunLocal keeps creation on the calling side, with no trip to a remote data portal,
        /// because no database work is done here.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Checks every rule against the default values at once, so a broken rule such as the
            // Minutes minimum of 5 shows up before the user edits anything.
            BusinessRules.CheckRules();
        }

        #endregion
        #region Data Access - Fetch

        /// <summary>
        /// Remembers the status as loaded. OnUpdating compares against this value to detect a
        /// change from new appointment to kept.
        /// </summary>
        private void OnFetched()
        {
            OriginalStatcd = Statcd;
        }

        protected void DataPortal_Fetch(TApptCriteria criteria)
        {
            const string commandText = "SELECT [apptid], [dtappt], [chairid], [PatsNumber], [patintid], [taskcd], [minutes], [statcd], [apptnotes], [userid], [dtmodfd], [uploaded], [Provider], [ConfirmStatus], [ConfirmNotes], [dtcreated], [dtresolved], [tasksubtype], [OfficeID], [MiscSettings] FROM [dbo].[tAppt] {0}";
            // The WHERE clause and its parameters both come from the criteria StateBag, so the
            // placeholder {0} and the parameter list below must be built from the same bag.
            string cmdFormatted = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (var cnn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand(cmdFormatted, cnn))
                {
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
					{
                        // Only the first row is mapped. Any further rows that match the criteria
                        // are ignored.
                        if (reader.Read())
						{
							Map(reader);
							OnFetched();
						}
						else
						{
							// Uses the criteria's ToString in the message so the failing lookup
							// can be identified.
							throw new System.Exception(string.Format("The record was not found in 'tAppt' using the following criteria: {0}.", criteria.ToString()));
						}
					}
				}
			}
        }

        #endregion

        #region Data Access - Insert

        /// <summary>
        /// The whole method, including the log write in OnInserted, runs inside one
        /// TransactionScope, so an exception anywhere rolls back the insert.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            // The cancel flag lets the hook abort the insert, but OnInserting as written never
            // sets it.
            OnInserting(ref cancel);
            if (cancel) return;
			
			using (var cnn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				// The trailing SELECT returns the identity created by this statement through
				// SCOPE_IDENTITY, so the reader below yields the new apptid from the same round
				// trip.
				using (var cmd = new System.Data.SqlClient.SqlCommand("INSERT INTO [dbo].[tAppt] ([dtappt], [chairid], [PatsNumber], [patintid], [taskcd], [minutes], [statcd], [apptnotes], [userid], [dtmodfd], [uploaded], [Provider], [ConfirmStatus], [ConfirmNotes], [dtcreated], [dtresolved], [tasksubtype], [OfficeID], [MiscSettings]) VALUES (@dtappt, @chairid, @PatsNumber, @patintid, @taskcd, @minutes, @statcd, @apptnotes, @userid, @dtmodfd, @uploaded, @Provider, @ConfirmStatus, @ConfirmNotes, @dtcreated, @dtresolved, @tasksubtype, @OfficeID, @MiscSettings); SELECT [apptid] FROM [dbo].[tAppt] WHERE apptid = SCOPE_IDENTITY()", cnn))
				{
					cmd.Parameters.AddWithValue("@dtappt", Dtappt);
					cmd.Parameters.AddWithValue("@chairid", Chairid);
					// NullCheck converts nullable values to a database null when they are missing.
					// Columns passed without it are sent as their .NET value.
					cmd.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
					cmd.Parameters.AddWithValue("@patintid", Patintid);
					cmd.Parameters.AddWithValue("@taskcd", Taskcd);
					cmd.Parameters.AddWithValue("@minutes", Minutes);
					cmd.Parameters.AddWithValue("@statcd", Statcd);
					cmd.Parameters.AddWithValue("@apptnotes", ADOHelper.NullCheck(Apptnotes));
					cmd.Parameters.AddWithValue("@userid", Userid);
					cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cmd.Parameters.AddWithValue("@uploaded", Uploaded);
                    cmd.Parameters.AddWithValue("@Provider", Provider);
					cmd.Parameters.AddWithValue("@ConfirmStatus", ConfirmStatus);
					cmd.Parameters.AddWithValue("@ConfirmNotes", ADOHelper.NullCheck(ConfirmNotes));
                    cmd.Parameters.AddWithValue("@dtcreated", ADOHelper.NullCheck(Dtcreated));
                    cmd.Parameters.AddWithValue("@dtresolved", ADOHelper.NullCheck(Dtresolved));
					cmd.Parameters.AddWithValue("@tasksubtype", Tasksubtype);
					cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
					// Passes the raw XML string field instead of the MiscSettings property, which
					// would parse it into an XmlDocument.
					cmd.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));

					using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
					{
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
								// Writes the new key directly so the assignment does not mark the
								// object dirty or run rules.
								_apptid = reader.GetInt32("apptid");
							}
						}
					}
				}
			}
			
			OnInserted();
        }

        private void OnInserting(ref bool cancel)
        {
          // Stamps the modified time and office just before the INSERT, so any values set by
          // callers are overwritten.
          Dtmodfd = DateTimer.Now;
          OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
          // Splits a combined task code of 10000 or more into class and subtype before the values
          // are written.
          taskcd_Change();
        }

        private void OnInserted()
        {
          // Called only after the INSERT, so the object passed to the log already carries its new
          // apptid.
          Schedule.Models.AppointmentLogInfo.AddApptLog(this);
        }

        #endregion

        #region Data Access - Update

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            bool cancel = false;
            OnUpdating(ref cancel);
            if (cancel) return;
			
			using (var cnn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				// WHERE matches on apptid only, with no version column. A concurrency failure here
				// only means the row no longer exists or the statement did nothing.
				using (var cmd = new System.Data.SqlClient.SqlCommand("UPDATE [dbo].[tAppt]  SET [dtappt] = @dtappt, [chairid] = @chairid, [PatsNumber] = @PatsNumber, [patintid] = @patintid, [taskcd] = @taskcd, [minutes] = @minutes, [statcd] = @statcd, [apptnotes] = @apptnotes, [userid] = @userid, [dtmodfd] = @dtmodfd, [uploaded] = @uploaded, [Provider] = @Provider, [ConfirmStatus] = @ConfirmStatus, [ConfirmNotes] = @ConfirmNotes, [dtcreated] = @dtcreated, [dtresolved] = @dtresolved, [tasksubtype] = @tasksubtype, [OfficeID] = @OfficeID, [MiscSettings] = @MiscSettings WHERE [apptid] = @apptid", cnn))
				{
					cmd.Parameters.AddWithValue("@apptid", Apptid);
					cmd.Parameters.AddWithValue("@dtappt", Dtappt);
					cmd.Parameters.AddWithValue("@chairid", Chairid);
					cmd.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
					cmd.Parameters.AddWithValue("@patintid", Patintid);
					cmd.Parameters.AddWithValue("@taskcd", Taskcd);
					cmd.Parameters.AddWithValue("@minutes", Minutes);
					cmd.Parameters.AddWithValue("@statcd", Statcd);
					cmd.Parameters.AddWithValue("@apptnotes", ADOHelper.NullCheck(Apptnotes));
					cmd.Parameters.AddWithValue("@userid", Userid);
					cmd.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cmd.Parameters.AddWithValue("@uploaded", Uploaded);
                    cmd.Parameters.AddWithValue("@Provider", Provider);
					cmd.Parameters.AddWithValue("@ConfirmStatus", ConfirmStatus);
					cmd.Parameters.AddWithValue("@ConfirmNotes", ADOHelper.NullCheck(ConfirmNotes));
                    cmd.Parameters.AddWithValue("@dtcreated", ADOHelper.NullCheck(Dtcreated));
                    cmd.Parameters.AddWithValue("@dtresolved", ADOHelper.NullCheck(Dtresolved));
					cmd.Parameters.AddWithValue("@tasksubtype", Tasksubtype);
					cmd.Parameters.AddWithValue("@OfficeID", OfficeID);
					cmd.Parameters.AddWithValue("@MiscSettings", ADOHelper.NullCheck(_miscSettings));

					using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
					{
						// RecordsAffected is known once the reader opens. Zero rows means no row
						// had this apptid.
						if (reader.RecordsAffected == 0)
							throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
			
			OnUpdated();
        }

        private void OnUpdating(ref bool cancel)
        {
          // Runs before the parameters are bound, so the saved row always carries the current time
          // and a split task code.
          Dtmodfd = DateTimer.Now;
          taskcd_Change();

          // Logs the stack trace when a status goes from new appointment to kept. For an object
          // that was never fetched, OriginalStatcd keeps its default 0, which equals
          // SCHD_CELL_NEW_APPT.
          if (OriginalStatcd == SCHD_CELL_NEW_APPT && Statcd == SCHD_CELL_KEPT)
              LogManager.GetCurrentClassLogger().Info($"changing appointment status to KEPT - ApptID:{Apptid} | Pat#:{PatsNumber} | StackTrace:{Environment.StackTrace}");
        }

        private void OnUpdated()
        {
          // Runs after the UPDATE succeeded and inside the same transaction, as on insert.
          Schedule.Models.AppointmentLogInfo.AddApptLog(this);
        }

        #endregion

        #region Data Access - Delete

        /// <summary>
        /// CSLA calls this when a deleted object is saved. It reuses the criteria delete with the
        /// object's own key.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TApptCriteria(_apptid));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TApptCriteria criteria)
        {
            const string commandText = "DELETE FROM [dbo].[tAppt] {0}";
            string cmdFormatted = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (var cnn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cnn.Open();
				using (var cmd = new System.Data.SqlClient.SqlCommand(cmdFormatted, cnn))
				{
					cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					// ExecuteNonQuery returns the number of rows deleted, so zero means nothing
					// matched the criteria.
					if (cmd.ExecuteNonQuery() == 0)
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
        }

        #endregion
        #region Alternate ExecuteMethods

        /// <summary>
        /// Determines if a Read.TApptCriteria exists
        /// </summary>
        public static bool Exists(TApptCriteria criteria)
        {
            // Leaves the existence query to ExistsCommand and does not fetch or build a TAppt.
            return ExistsCommand.Execute<TApptCriteria>(criteria);
        }
        #endregion
        #region Data Access Support
        /// <summary>
        /// SafeDataReader returns an empty string instead of null for a NULL text column, so
        /// apptnotes and ConfirmNotes load as empty strings. Only the columns checked with IsDBNull
        /// keep a real null.
        /// </summary>
        void Map(SafeDataReader reader)
        {
            using (BypassPropertyChecks)
            {
                _apptid = reader.GetInt32("apptid");
                _dtappt = reader.GetDateTime("dtappt");
                _chairid = reader.GetInt16("chairid");
                _patsNumber = reader.IsDBNull("PatsNumber") ? (int?)null : reader.GetInt32("PatsNumber");
                _patintid = reader.GetInt32("patintid");
                _taskcd = reader.GetInt16("taskcd");
                _minutes = reader.GetInt16("minutes");
                _statcd = reader.GetInt16("statcd");
                _apptnotes = reader.GetString("apptnotes");
                _userid = reader.GetInt32("userid");
                _dtmodfd = reader.GetDateTime("dtmodfd");
                _uploaded = reader.GetBoolean("uploaded");
                _provider = reader.GetInt32("Provider");
                _confirmStatus = reader.GetInt32("ConfirmStatus");
                _confirmNotes = reader.GetString("ConfirmNotes");
                _dtcreated = reader.IsDBNull("dtcreated") ? (DateTime?)null : reader.GetDateTime("dtcreated");
                _dtresolved = reader.IsDBNull("dtresolved") ? (DateTime?)null : reader.GetDateTime("dtresolved");
                _tasksubtype = reader.GetInt16("tasksubtype");
                _officeID = reader.GetInt32("OfficeID");
                // Keeps a real null here, so the MiscSettings getter returns null for a NULL
                // column.
                _miscSettings = reader.IsDBNull("MiscSettings") ? (string)null : reader.GetString("MiscSettings");
            }

            // Marks the object as not new and not dirty, so the next Save goes to
            // DataPortal_Update instead of Insert.
            MarkOld();
        }

        #endregion

        /// <summary>
        /// Save returns the object as it is after the data portal call, so callers using ICRUD must
        /// continue with the returned instance.
        /// </summary>
        public Interfaces.ICRUD SaveForRecordSetSupport() { return this.Save(); }
    }
}

/*
 * Represents one row of [dbo].[tUserNotes] as a CSLA editable object whose values live in private
 * fields registered as PropertyInfo metadata. The factories go through the data portal: Create
 * only runs rules, Fetch loads one row by criteria and throws if none matches, and Save routes to
 * Insert, Update or DeleteSelf according to the object's state. Insert and Update first call
 * OnInserting or OnUpdating to stamp Dtmodfd, and on insert OfficeID too, then write every column
 * with named parameters. Insert also reads back the identity key. Map copies a reader row into the
 * fields and marks the object old, so a later Save updates rather than inserts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
    [Serializable]
    public class TUserNote : BusinessBase<TUserNote>, IUserNote, ICRUD
    {
        #region <Business Methods>

        /// <summary>
        /// RelationshipTypes.PrivateField tells CSLA that the value lives in the _notesID field,
        /// which GetProperty and SetProperty receive, not in CSLA's own field store.
        /// </summary>
        private static readonly PropertyInfo<int> _notesIDProperty = RegisterProperty<int>(p => p.NotesID, string.Empty, RelationshipTypes.PrivateField);

        /// <summary>
        /// Flags NotesID to data-bound designers as the primary key and an identity column; the
        /// database assigns its value on insert.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, true)]
        public int NotesID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_notesIDProperty, _notesID); }
            // The setter is internal; in this class the key arrives from Map, the insert readback
            // or the internal constructor.
            internal set { SetProperty(_notesIDProperty, ref _notesID, value); }
        }

        private static readonly PropertyInfo<int> _notesPatsNumberProperty = RegisterProperty<int>(p => p.NotesPatsNumber, string.Empty, RelationshipTypes.PrivateField);

        public int NotesPatsNumber
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_notesPatsNumberProperty, _notesPatsNumber); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_notesPatsNumberProperty, ref _notesPatsNumber, value); }
        }

        private static readonly PropertyInfo<string> _notesDataProperty = RegisterProperty<string>(p => p.NotesData, string.Empty, RelationshipTypes.PrivateField);

        public string NotesData
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_notesDataProperty, _notesData); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_notesDataProperty, ref _notesData, value); }
        }

        private static readonly PropertyInfo<DateTime> _notesDateTimeProperty = RegisterProperty<DateTime>(p => p.NotesDateTime, string.Empty, RelationshipTypes.PrivateField);

        public DateTime NotesDateTime
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_notesDateTimeProperty, _notesDateTime); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_notesDateTimeProperty, ref _notesDateTime, value); }
        }

        private static readonly PropertyInfo<string> _notesUserNameProperty = RegisterProperty<string>(p => p.NotesUserName, string.Empty, RelationshipTypes.PrivateField);

        public string NotesUserName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_notesUserNameProperty, _notesUserName); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_notesUserNameProperty, ref _notesUserName, value); }
        }

        private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);

        public DateTime Dtmodfd
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
        }

        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

        public int OfficeID
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return GetProperty(_officeIDProperty, _officeID); }
            [System.Diagnostics.DebuggerStepThrough]
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        /// <summary>
        /// Returning true would make AddBusinessRules return before adding the three rules; this
        /// version returns false, so they are added.
        /// </summary>
        protected bool AddBusinessValidationRules()
        {
           return false;
        }
        #endregion

        #region <Validation Rules>

        protected override void AddBusinessRules()
        {
            base.AddBusinessRules();
            if (AddBusinessValidationRules())
                return;

            // NotesData and NotesUserName must be non-empty, and the user name may be at most 50
            // characters. A broken rule leaves the object invalid, and CSLA refuses to save an
            // invalid object.
            BusinessRules.AddRule(new Required(_notesDataProperty));
            BusinessRules.AddRule(new Required(_notesUserNameProperty));
            BusinessRules.AddRule(new MaxLength(_notesUserNameProperty, 50));

        }
        #endregion


        #region <Authorization Rules>

        protected static void AddObjectAuthorizationRules()
        {

        }
        #endregion


        #region <Factory Methods>



        /// <summary>
        /// Goes through DataPortal_Create, which only checks rules, so a new note starts with
        /// broken Required rules until NotesData and NotesUserName are filled.
        /// </summary>
        public static TUserNote NewTUserNote()
        {
            return DataPortal.Create<TUserNote>();
        }


        /// <summary>
        /// Loads by key; no matching row raises an exception rather than returning null.
        /// </summary>
        public static TUserNote GetByNotesID(int notesID)
        {
            return DataPortal.Fetch<TUserNote>(new TUserNoteCriteria { NotesID = notesID });
        }


        /// <summary>
        /// Deletes by key without loading the object first; a missing row raises
        /// DBConcurrencyException from DataPortal_Delete.
        /// </summary>
        public static void DeleteTUserNote(int notesID)
        {
            DataPortal.Delete<TUserNote>(new TUserNoteCriteria { NotesID = notesID });
        }

        private TUserNote()
        { /* require use of factory method */ }

        /// <summary>
        /// Assigns the key straight to the field, with no rule checks or change notification.
        /// </summary>
        internal TUserNote(int notesID)
        {
            using (BypassPropertyChecks)
            {
                _notesID = notesID;
            }
        }

        /// <summary>
        /// Builds an already-persisted instance from the reader's current row; Map marks it old.
        /// </summary>
        internal TUserNote(SafeDataReader reader)
        {
            Map(reader);
        }
        #endregion


        #region <Data Access>



        /// <summary>
        /// RunLocal keeps creation on the calling machine, since no database is touched.
        /// </summary>
        [RunLocal]
        protected override void DataPortal_Create()
        {
            // Evaluating the rules right away makes the empty fields report their Required
            // violations.
            BusinessRules.CheckRules();
        }


        protected void DataPortal_Fetch(TUserNoteCriteria criteria)
        {
            // The WHERE text comes from the criteria's bag through ADOHelper, and the same bag
            // supplies the parameters below.
            var sql = String.Format("SELECT [NotesID], [NotesPatsNumber], [NotesData], [NotesDateTime], [NotesUserName], [dtmodfd], [OfficeID] FROM [dbo].[tUserNotes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is mapped; any further rows are ignored.
                        if (reader.Read())
                        {
                            Map(reader);
                        }
                        else
                        {
                            throw new Exception(string.Format("The record was not found in 'tUserNotes' using the following criteria: {0}.", criteria.ToString()));
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The data portal runs this insert inside a System.Transactions TransactionScope because
        /// of this attribute.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
			// OnInserting as written never sets cancel, but a true value would end the insert
			// silently with nothing written.
			bool cancel = false;
			OnInserting(ref cancel);
			
			if (cancel)
				return;
				
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				// The trailing SELECT uses SCOPE_IDENTITY(), which is limited to this scope, so
				// rows inserted by triggers do not change the returned NotesID.
				using (SqlCommand command = new SqlCommand("INSERT INTO [dbo].[tUserNotes] ([NotesPatsNumber], [NotesData], [NotesDateTime], [NotesUserName], [dtmodfd], [OfficeID]) VALUES (@NotesPatsNumber, @NotesData, @NotesDateTime, @NotesUserName, @dtmodfd, @OfficeID); SELECT [NotesID] FROM [dbo].[tUserNotes] WHERE NotesID = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@NotesPatsNumber", NotesPatsNumber);
					command.Parameters.AddWithValue("@NotesData", NotesData);
					command.Parameters.AddWithValue("@NotesDateTime", NotesDateTime);
					command.Parameters.AddWithValue("@NotesUserName", NotesUserName);
					// Dtmodfd and OfficeID were just overwritten by OnInserting, so the database
					// gets the stamp and the configured office, not earlier caller values.
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							// Stores the generated key without running rules or raising
							// PropertyChanged; if no row comes back, NotesID keeps its default.
							using (BypassPropertyChecks)
							{
								_notesID = reader.GetInt32("NotesID");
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
			// Restamps Dtmodfd before the parameters read it.
			OnUpdating(ref cancel);
			
			if (cancel)
				return;

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();

				using (SqlCommand command = new SqlCommand(@"UPDATE [dbo].[tUserNotes] 
					SET [NotesPatsNumber] = @NotesPatsNumber, [NotesData] = @NotesData, [NotesDateTime] = @NotesDateTime, 
                    [NotesUserName] = @NotesUserName, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID
					WHERE [NotesID] = @NotesID", connection))
				{
					command.Parameters.AddWithValue("@NotesID", NotesID);
					command.Parameters.AddWithValue("@NotesPatsNumber", NotesPatsNumber);
					command.Parameters.AddWithValue("@NotesData", NotesData);
					command.Parameters.AddWithValue("@NotesDateTime", NotesDateTime);
					command.Parameters.AddWithValue("@NotesUserName", NotesUserName);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);

					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Zero rows affected means no row has this NotesID, for example after
						// another user deleted it, and is reported as a concurrency failure.
						if (reader.RecordsAffected == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}

						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
							}
						}
					}
				}
			}
        }

        /// <summary>
        /// Builds criteria from the object's own key and reuses the criteria-based delete, so both
        /// delete paths run the same SQL.
        /// </summary>
        protected override void DataPortal_DeleteSelf()
        {
            DataPortal_Delete(new TUserNoteCriteria(_notesID));
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TUserNoteCriteria criteria)
        {
            // The WHERE clause is generated from whatever keys the criteria bag holds.
            var sql = string.Format("DELETE FROM [dbo].[tUserNotes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Zero deleted rows throws the same concurrency error as Update, so deleting
                    // an already-removed note fails rather than passing silently.
                    if (command.ExecuteNonQuery() == 0)
                    {
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                    }
                }
            }
        }

        #endregion


        #region <Once-Per-Class Call>

        #endregion


        #region <Data Access Helpers>



        /// <summary>
        /// Writes the fields directly so loading fires no rules or notifications. MarkOld then
        /// clears the new and dirty flags, which makes the next Save an update.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
			using (BypassPropertyChecks)
			{
				_notesID = reader.GetInt32("NotesID");
				_notesPatsNumber = reader.GetInt32("NotesPatsNumber");
				_notesData = reader.GetString("NotesData");
				_notesDateTime = reader.GetDateTime("NotesDateTime");
				_notesUserName = reader.GetString("NotesUserName");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");

			}
            MarkOld();
        }


        /// <summary>
        /// Returns the result of Save, which the data portal may supply as a different instance, so
        /// callers should keep the returned object.
        /// </summary>
        public ICRUD SaveForRecordSetSupport()
        {
            return Save();
        }

        /// <summary>
        /// The entity member fields
        /// </summary>
        private int _notesID = _notesIDProperty.DefaultValue;
        /// <summary>
        /// Each field starts from its PropertyInfo's DefaultValue, matching what CSLA treats as
        /// unset.
        /// </summary>
        private int _notesPatsNumber = _notesPatsNumberProperty.DefaultValue;
        private string _notesData = _notesDataProperty.DefaultValue;
        private DateTime _notesDateTime = _notesDateTimeProperty.DefaultValue;
        private string _notesUserName = _notesUserNameProperty.DefaultValue;
        private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
        private int _officeID = _officeIDProperty.DefaultValue;
        #endregion
        

        /// <summary>
        /// Besides the timestamp, OfficeID is taken from Maint.TConfig.Current.OfficeId, so any
        /// OfficeID a caller set before inserting is replaced.
        /// </summary>
        private void OnInserting(ref bool cancel)
        {
            // set the timestamp as now in the server time.
            Dtmodfd = DateTimer.Now;
            OfficeID = Maint.TConfig.Current.OfficeId;

        }

        /// <summary>
        /// Only the timestamp changes on update; OfficeID keeps the value loaded or assigned
        /// earlier.
        /// </summary>
        private void OnUpdating(ref bool cancel)
        {
            // set the timestamp as now in the server time.
            Dtmodfd = DateTimer.Now;
        }

        /// <summary>
        /// Checks for a matching row through ExistsCommand, typed on TUserNoteCriteria, without
        /// loading a note.
        /// </summary>
        public static bool Exists(TUserNoteCriteria criteria)
        {
            return ExistsCommand.Execute<TUserNoteCriteria>(criteria);
        }
    }
}

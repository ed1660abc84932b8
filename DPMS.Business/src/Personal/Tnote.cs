/*
 * Loads, inserts, updates and deletes one row of dbo.tNotes, keyed by the patient number
 * NotesPatsNumber, as a CSLA business object. The static factory methods go through DataPortal,
 * which runs the matching DataPortal_ methods below, and Exists goes through ExistsCommand. Map
 * fills the fields from a reader and records the stored key in _originalNotesPatsNumber. Update
 * and DeleteSelf use that stored key to find the row, so changing NotesPatsNumber moves the note
 * to a new key instead of losing it. Insert stamps the modified time and office, and update stamps
 * the time.
 */
using System;
using System.Collections.Generic;
using Csla; 
using Csla.Data; 
using System.ComponentModel.DataAnnotations; 
using System.Data.SqlClient; 
using System.Data; 
using System.Linq;
using DPMS.Business.Maint;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// The Notes Data in the Patient Ledger Card.
    /// </summary>
	[Serializable]
    public class TNote : BusinessBase<TNote>,INote, DPMS.Business.Interfaces.ICRUD
    { 
		#region Fields

		private int _notesPatsNumber = _notesPatsNumberProperty.DefaultValue;
		/// <summary>
		/// Key the row is stored under in the database, kept apart from NotesPatsNumber so a
		/// changed key can still find the old row; it is set by Map and after each insert or
		/// update.
		/// </summary>
		private int _originalNotesPatsNumber = _originalNotesPatsNumberProperty.DefaultValue;
		private string _notesData = _notesDataProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;

		/// <summary>
		/// PrivateField registration keeps the values in the backing fields above, so each
		/// GetProperty and SetProperty call is passed its field.
		/// </summary>
		private static readonly PropertyInfo<int> _notesPatsNumberProperty = RegisterProperty<int>(p => p.NotesPatsNumber, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _originalNotesPatsNumberProperty = RegisterProperty<int>(p => p.OriginalNotesPatsNumber, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _notesDataProperty = RegisterProperty<string>(p => p.NotesData, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		#endregion

		#region Constructors

		private TNote()
		{
		}

		internal TNote(int notesPatsNumber)
		{
			// Writing the field directly inside BypassPropertyChecks skips the property rules and
			// change notification that the NotesPatsNumber setter would raise.
			using (BypassPropertyChecks)
			{
				_notesPatsNumber = notesPatsNumber;
			}
		}

		internal TNote(SafeDataReader reader)
		{
			// Map also calls MarkOld, so an object built from a reader saves as an update, not an
			// insert.
			Map(reader);
		}

		#endregion

		#region Business Rules

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			AddBusinessValidationRules();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Marks NotesPatsNumber as the primary key and not an identity column for data-binding
		/// tools.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int NotesPatsNumber
		{
			get { return GetProperty<int>(_notesPatsNumberProperty, _notesPatsNumber); }
			set { SetProperty<int>(_notesPatsNumberProperty, ref _notesPatsNumber, value); }
		}

		internal int OriginalNotesPatsNumber
		{
			get { return GetProperty<int>(_originalNotesPatsNumberProperty, _originalNotesPatsNumber); }
			set { SetProperty<int>(_originalNotesPatsNumberProperty, ref _originalNotesPatsNumber, value); }
		}

		public string NotesData
		{
			get { return GetProperty<string>(_notesDataProperty, _notesData); }
			set { SetProperty<string>(_notesDataProperty, ref _notesData, value); }
		}

		public DateTime Dtmodfd
		{
			get { return GetProperty<DateTime>(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty<DateTime>(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		public int OfficeID
		{
			get { return GetProperty<int>(_officeIDProperty, _officeID); }
			set { SetProperty<int>(_officeIDProperty, ref _officeID, value); }
		}

		#endregion

		#region Factory Methods
		
		public static TNote NewTNote()
		{
			return DataPortal.Create<TNote>();
		}

		public static TNote GetByNotesPatsNumber(int notesPatsNumber)
		{
			// DataPortal_Fetch throws if no tNotes row matches, so this never returns an empty
			// note.
			return DataPortal.Fetch<TNote>(new TNoteCriteria { NotesPatsNumber = notesPatsNumber });
		}

		public static void DeleteTNote(int notesPatsNumber)
		{
			// Runs DataPortal_Delete, which throws DBConcurrencyException when no row had this
			// number.
			DataPortal.Delete<TNote>(new TNoteCriteria { NotesPatsNumber = notesPatsNumber });
		}

		public static bool Exists(TNoteCriteria criteria)
		{
			return ExistsCommand.Execute<TNoteCriteria>(criteria);
		}

        public static TNote NewTNote(int PatientID) {
			TNote note = NewTNote();
			// Set through the property, so the change is tracked, while OriginalNotesPatsNumber
			// stays at its default until the first insert sets it.
			note.NotesPatsNumber = PatientID;
			return note;
		}
		protected bool AddBusinessValidationRules() 
		{
			bool isDirty = false;return isDirty;
		}
		protected static void AddObjectAuthorizationRules() 
		{ 
		}
		[RunLocal]
		protected override void DataPortal_Create()
		{ 
			// RunLocal keeps creation on the calling side; this only checks the rules for the new
			// object.
			var broken = BusinessRules.CheckRules();
		} 
		#endregion 
		#region Data Access - Fetch 

		protected void DataPortal_Fetch(TNoteCriteria criteria) 
        {
			var sql = string.Format("SELECT [NotesPatsNumber], [NotesData], [dtmodfd], [OfficeID] FROM [dbo].[tNotes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var connection = new SqlConnection(ADOHelper.ConnectionString)) 
            {
				connection.Open();
				using (var command = new SqlCommand(sql, connection)) 
                {
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader())) {
						if (reader.Read()) {
							Map(reader);
						} else
							throw new System.Exception(string.Format("The record was not found in 'tNotes' using the following criteria: {0}.", criteria.ToString()));
					}
				}
			}
		}

		#endregion

		#region Data Access - Insert

        /// <summary>
        /// Insert method.
        /// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
        {
    		const string sql = @"INSERT INTO [dbo].[tNotes] ([NotesPatsNumber], [NotesData], [dtmodfd], [OfficeID])
								 VALUES (@NotesPatsNumber, @NotesData, @dtmodfd, @OfficeID)";
			var cancel = false;
			// Stamps Dtmodfd and OfficeID before they are read into the parameters below.
			OnInserting(ref cancel);
			if (cancel) 
	            return;
			using (var connection = new SqlConnection(ADOHelper.ConnectionString)) 
            {
				connection.Open();
				using (var command = new SqlCommand(sql, connection)) 
                {
					command.Parameters.AddWithValue("@NotesPatsNumber", this.NotesPatsNumber);
					command.Parameters.AddWithValue("@NotesData", this.NotesData);
					command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", this.OfficeID);
					// Zero rows inserted is reported as DBConcurrencyException.
					if (command.ExecuteNonQuery() == 0) 
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					// From here on, updates and DeleteSelf look the row up under the key just
					// written.
					_originalNotesPatsNumber = this.NotesPatsNumber;
				}
			}
        }

		private void OnInserting(ref bool cancel)
		{
			// Runs on every insert, so any Dtmodfd or OfficeID set by the caller is overwritten.
			Dtmodfd = DateTimer.Now;
			OfficeID = TConfig.Current.OfficeId;
		}
		#endregion

		#region Data Access - Update

        /// <summary>
        /// Update method.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
            var cancel = false;
            OnUpdating(ref cancel);
            if (cancel) 
                return;
            // Key changed, so the stored key cannot be updated in place. For example, if the row
            // is stored under 5 and NotesPatsNumber is now 7, a copy under 7 is inserted, the row
            // under 5 is deleted, and the original becomes 7. The copy's own insert stamps Dtmodfd
            // again and sets OfficeID from the current configuration.
            if (OriginalNotesPatsNumber != NotesPatsNumber) 
            {
                // Built with the private constructor, so CSLA treats the copy as new and Save
                // inserts it.
                new TNote()
                {
                    NotesPatsNumber = NotesPatsNumber,
                    NotesData = NotesData,
                    Dtmodfd = Dtmodfd,
                    OfficeID = OfficeID,
                }.Save();
                using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
                {
                    connection.Open();
                    // Passes the open connection to any child objects so they are saved with this
                    // note.
                    FieldManager.UpdateChildren(this, connection);
                }
                TNoteCriteria crit = new TNoteCriteria()
                {
                    NotesPatsNumber = OriginalNotesPatsNumber
                };
                // Deleting the old row comes after the copy is saved, so the note is never left
                // with no row; it throws if no row had the old number.
                DataPortal_Delete(crit);
                OriginalNotesPatsNumber = NotesPatsNumber;
                return;
            }
			// The WHERE uses @OriginalNotesPatsNumber, the key the row was loaded or inserted
			// under, not the edited NotesPatsNumber.
			const string sql2 = @"UPDATE [dbo].[tNotes] 
								 SET [NotesPatsNumber] = @NotesPatsNumber, [NotesData] = @NotesData, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID
								 WHERE [NotesPatsNumber] = @OriginalNotesPatsNumber;
								 SELECT [NotesPatsNumber] FROM [dbo].[tNotes] WHERE [NotesPatsNumber] = @OriginalNotesPatsNumber";
			using (var connection = new SqlConnection(ADOHelper.ConnectionString)) 
            {
				connection.Open();
				using (var command = new SqlCommand(sql2, connection)) 
                {
					command.Parameters.AddWithValue("@OriginalNotesPatsNumber", OriginalNotesPatsNumber);
					command.Parameters.AddWithValue("@NotesPatsNumber", this.NotesPatsNumber);
					command.Parameters.AddWithValue("@NotesData", this.NotesData);
					command.Parameters.AddWithValue("@dtmodfd", this.Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", this.OfficeID);
					// ExecuteNonQuery counts the rows the UPDATE changed, so zero means no row was
					// stored under the original number.
					if (command.ExecuteNonQuery() == 0) 
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					_originalNotesPatsNumber = this.NotesPatsNumber;
				}
			}
		} 

		private void OnUpdating(ref bool cancel)
		{
			// Only the time is stamped on update; OfficeID keeps its current value.
			Dtmodfd = DateTimer.Now;
		}
		#endregion

		#region Data Access - DeleteSelf

		protected override void DataPortal_DeleteSelf()
        {
			// Deletes by the original number, so a note whose number was changed but not yet
			// saved is looked up under the number it is stored under.
			DataPortal_Delete(new TNoteCriteria(_originalNotesPatsNumber));
		}
		#endregion

		#region Data Access - Delete

        /// <summary>
        /// Delete method.
        /// </summary>
        /// <param name="criteria"></param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TNoteCriteria criteria)
        {
            // Every row that matches the criteria is deleted, and zero matches throws below.
            var sql = string.Format("DELETE FROM [dbo].[tNotes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var connection = new SqlConnection(ADOHelper.ConnectionString)) 
            {
				connection.Open();
				using (var command = new SqlCommand(sql, connection)) 
                {
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					if (command.ExecuteNonQuery() == 0) 
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}
		#endregion

		#region Object Synchronization

        /// <summary>
        /// Maps from the data reader to the object.
        /// </summary>
        /// <param name="reader"></param>
		private void Map(SafeDataReader reader) 
        {
			// Writing the fields directly avoids raising change notifications or marking the
			// object dirty while loading.
			using (BypassPropertyChecks) 
            {
				_notesPatsNumber = reader.GetInt32("NotesPatsNumber");
				// Both the key and its original come from the same column, so a freshly loaded
				// note has no pending key change.
				_originalNotesPatsNumber = reader.GetInt32("NotesPatsNumber");
				_notesData = reader.GetString("NotesData");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
			}
			// MarkOld clears the new and dirty flags, so the next Save runs DataPortal_Update.
			MarkOld();
		}
		#endregion


        /// <summary>
        /// Save Notes
        /// </summary>
        /// <returns></returns>
        public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport() { return this.Save(); }
	}
}

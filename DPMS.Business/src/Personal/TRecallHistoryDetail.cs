/*
 * Loads, inserts, updates and deletes one row of dbo.tRecallHistoryDetail as a CSLA editable
 * business object, with RecallID, RecallRecord and RecallDate together as the key. The static
 * factories call DataPortal, which runs DataPortal_Create, DataPortal_Fetch or DataPortal_Delete.
 * Save runs DataPortal_Insert for a new object and DataPortal_Update for an old one. Map copies
 * the stored key into the Original* fields, and a successful insert or update refreshes them, so
 * later UPDATE and DELETE statements find the row as it was last stored. If a key field changes,
 * Update inserts a copy under the new key and then deletes the old row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Csla;
using Csla.Data;
using Csla.Rules;
using Csla.Serialization;
using Csla.Serialization.Mobile;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal {
	/// <summary>
	/// This is  the child for RecallHistory
	/// </summary>
	[Serializable]
	public class TRecallHistoryDetail : BusinessBase<TRecallHistoryDetail>, IRecallHistoryDetail, ICRUD {
		#region Business Methods

		/// <summary>
		/// Each field is registered with RelationshipTypes.PrivateField, so its value lives in the
		/// backing field declared beside its property rather than in the CSLA field manager;
		/// GetProperty and SetProperty are passed that field by reference.
		/// </summary>
		private static readonly PropertyInfo<int> _recallIDProperty = RegisterProperty<int>(p => p.RecallID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// The Original* properties hold the key as it was last read or written. UPDATE and DELETE
		/// filter on them, so that a key edited in memory can still find its stored row.
		/// </summary>
		private static readonly PropertyInfo<int> _originalRecallIDProperty = RegisterProperty<int>(p => p.OriginalRecallID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _recallRecordProperty = RegisterProperty<int>(p => p.RecallRecord, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _originalRecallRecordProperty = RegisterProperty<int>(p => p.OriginalRecallRecord, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _recallDateProperty = RegisterProperty<DateTime>(p => p.RecallDate, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _originalRecallDateProperty = RegisterProperty<DateTime>(p => p.OriginalRecallDate, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// LastAppt and NextAppt are the only nullable fields and default to null. Map reads a
		/// database NULL into them as null.
		/// </summary>
		private static readonly PropertyInfo<DateTime?> _lastApptProperty = RegisterProperty<DateTime?>(p => p.LastAppt, string.Empty, null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime?> _nextApptProperty = RegisterProperty<DateTime?>(p => p.NextAppt, string.Empty, null, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<decimal> _balanceProperty = RegisterProperty<decimal>(p => p.Balance, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		private int _recallID = _recallIDProperty.DefaultValue;
		/// <summary>
		/// DataObjectField(true, false) marks RecallID as part of the primary key and not an
		/// identity column. RecallRecord and RecallDate carry the same mark, giving a three-part
		/// key.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int RecallID {
			get { return GetProperty(_recallIDProperty, _recallID); }
			set { SetProperty(_recallIDProperty, ref _recallID, value); }
		}

		private int _originalRecallID = _originalRecallIDProperty.DefaultValue;
		/// <summary>
		/// Internal, so only code in this assembly can move the stored-key marker.
		/// DataPortal_Update sets it through this setter after a key change.
		/// </summary>
		internal int OriginalRecallID {
			get { return GetProperty(_originalRecallIDProperty, _originalRecallID); }
			set { SetProperty(_originalRecallIDProperty, ref _originalRecallID, value); }
		}

		private int _recallRecord = _recallRecordProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(true, false)]
		public int RecallRecord {
			get { return GetProperty(_recallRecordProperty, _recallRecord); }
			set { SetProperty(_recallRecordProperty, ref _recallRecord, value); }
		}

		private int _originalRecallRecord = _originalRecallRecordProperty.DefaultValue;
		internal int OriginalRecallRecord {
			get { return GetProperty(_originalRecallRecordProperty, _originalRecallRecord); }
			set { SetProperty(_originalRecallRecordProperty, ref _originalRecallRecord, value); }
		}

		private DateTime _recallDate = _recallDateProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(true, false)]
		public DateTime RecallDate {
			get { return GetProperty(_recallDateProperty, _recallDate); }
			set { SetProperty(_recallDateProperty, ref _recallDate, value); }
		}

		private DateTime _originalRecallDate = _originalRecallDateProperty.DefaultValue;
		internal DateTime OriginalRecallDate {
			get { return GetProperty(_originalRecallDateProperty, _originalRecallDate); }
			set { SetProperty(_originalRecallDateProperty, ref _originalRecallDate, value); }
		}

		private DateTime? _lastAppt = _lastApptProperty.DefaultValue;
		public DateTime? LastAppt {
			get { return GetProperty(_lastApptProperty, _lastAppt); }
			set { SetProperty(_lastApptProperty, ref _lastAppt, value); }
		}

		private DateTime? _nextAppt = _nextApptProperty.DefaultValue;
		public DateTime? NextAppt {
			get { return GetProperty(_nextApptProperty, _nextAppt); }
			set { SetProperty(_nextApptProperty, ref _nextAppt, value); }
		}

		private decimal _balance = _balanceProperty.DefaultValue;
		public decimal Balance {
			get { return GetProperty(_balanceProperty, _balance); }
			set { SetProperty(_balanceProperty, ref _balance, value); }
		}

		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		public DateTime Dtmodfd {
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		private int _officeID = _officeIDProperty.DefaultValue;
		public int OfficeID {
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		/// <summary>
		/// Returns false and adds no rules. AddBusinessRules calls it and ignores the result.
		/// </summary>
		protected bool AddBusinessValidationRules() { return false; }

		/// <summary>
		/// This method is used to tie in any business rules or validation for this object.
		/// </summary>
		protected override void AddBusinessRules() {
			base.AddBusinessRules();
			AddBusinessValidationRules();
		}

		/// <summary>
		/// This method is used to setup any Authorization Rules for this the properties and methods of this object.
		/// </summary>
		protected static void AddObjectAuthorizationRules() {}

		/// <summary>
		/// This sets up the object factory for creating a new DPMS.Business.Personal.TRecallHistoryDetail object.
		/// </summary>
		/// <returns>A reference to the created <see cref="DPMS.Business.Personal.TRecallHistoryDetail"/> object.</returns>
		public static TRecallHistoryDetail NewTRecallHistoryDetail() {
			// Goes through DataPortal so that DataPortal_Create runs and the object starts as new,
			// which makes its first Save an insert.
			return DataPortal.Create<TRecallHistoryDetail>();
		}

		/// <summary>
		///  This sets up the object factory for fetching a DPMS.Business.Personal.TRecallHistoryDetail object.
		/// </summary>
		/// <param name="recallID">Input argument.</param>
		/// <param name="recallDate">Input argument.</param>
		/// <param name="recallRecord">Input argument.</param>
		/// <returns>A reference to the fetched <see cref="DPMS.Business.Personal.TRecallHistoryDetail"/> object.</returns>
		public static TRecallHistoryDetail GetByRecallIDRecallDateRecallRecord(int recallID, DateTime recallDate, int recallRecord) {
			// The three key values travel in a TRecallHistoryDetailCriteria. DataPortal_Fetch
			// builds its WHERE clause and parameters from the criteria's StateBag.
			return DataPortal.Fetch<TRecallHistoryDetail>(new TRecallHistoryDetailCriteria
			{
				RecallID = recallID,
				RecallDate = recallDate,
				RecallRecord = recallRecord
			});
		}

		/// <summary>
		/// This sets up the object factory for deleting a DPMS.Business.Personal.TRecallHistoryDetail object.
		/// </summary>
		/// <param name="recallID">Input argument.</param>
		/// <param name="recallDate">Input argument.</param>
		/// <param name="recallRecord">Input argument.</param>
		public static void DeleteTRecallHistoryDetail(int recallID, DateTime recallDate, int recallRecord) {
			// Deletes by key without loading the row first. DataPortal_Delete throws
			// DBConcurrencyException if no row matches.
			DataPortal.Delete<TRecallHistoryDetail>(new TRecallHistoryDetailCriteria
			{
				RecallID = recallID,
				RecallDate = recallDate,
				RecallRecord = recallRecord
			});
		}

		/// <summary>
		/// Private, so callers outside the class must use the factories or the internal
		/// constructors. DataPortal_Update uses it itself when it builds a copy under a changed
		/// key.
		/// </summary>
		private TRecallHistoryDetail() {/*prevent direct creation - require use of factory methods*/}

		/// <summary>
		/// Created once for each instance and returned by GetIdValue, so two instances holding the
		/// same key still have different identities.
		/// </summary>
		private readonly Guid _guidID = Guid.NewGuid();
		/// <summary>
		/// Returns the result of Save typed as ICRUD. CSLA's Save returns the saved object, so
		/// callers should keep the returned reference.
		/// </summary>
		public ICRUD SaveForRecordSetSupport() { return this.Save(); }

		/// <summary>
		/// RunLocal keeps creation on the calling side. CheckRules runs the registered rules once,
		/// so a fresh object starts with its broken-rule state already known.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create() {
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Called when a new DPMS.Business.Personal.TRecallHistoryDetail object is being inserted in the database.
		/// </summary>
		/// <param name="cancel">Set to <see langword="true"/> to cancel the Insert operation.</param>
		void OnInserting(ref bool cancel) {
			// Sets Dtmodfd and OfficeID before the INSERT reads them, so the caller's values for
			// these two fields are replaced. Nothing here sets cancel.
			this.Dtmodfd = DateTimer.Now;
			this.OfficeID = DPMS.Business.Maint.TConfig.Current.OfficeId;
		}

		/// <summary>
		/// Called when a DPMS.Business.Personal.TRecallHistoryDetail object is being updated in the database.
		/// </summary>
		/// <param name="cancel"><see langword="true"/> to cancel the Update operation.</param>
		void OnUpdating(ref bool cancel) {
			 // Sets only Dtmodfd on update. OfficeID keeps whatever value was loaded or assigned.
			 this.Dtmodfd = DateTimer.Now;
		}

		/// <summary>
		/// Determines whether a specified DPMS.Business.Personal.TRecallHistoryDetail object exists in the database.
		/// </summary>
		/// <param name="criteria">Input argument.</param>
		/// <returns><see langword="true" /> if the DPMS.Business.Personal.TRecallHistoryDetail exists; otherwise, <see langword="false"/>.</returns>
		/// <remarks>This operation does not return an instance of <see cref="DPMS.Business.Personal.TRecallHistoryDetail"/>.</remarks>
		public static bool Exists(TRecallHistoryDetailCriteria criteria) {
			// Answers the existence question through ExistsCommand without loading an instance.
			return ExistsCommand.Execute(criteria);
		}

		protected void DataPortal_Fetch(TRecallHistoryDetailCriteria criteria) {
		   // The WHERE clause and the parameters added below both come from the same criteria
		   // StateBag, so they line up with each other.
		   var sqlStatement = String.Format(@"SELECT [RecallID], [RecallRecord], [RecallDate], [LastAppt], [NextAppt], [Balance], [dtmodfd], [OfficeID] FROM [dbo].[tRecallHistoryDetail] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
		   using (var connection = new SqlConnection(ADOHelper.ConnectionString))
		   {
			   connection.Open();
			   using (var command = new SqlCommand(sqlStatement, connection))
			   {
				   command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
				   using (var reader = new SafeDataReader(command.ExecuteReader()))
				   {
					   // Only the first row read is mapped. An empty result raises a plain
					   // Exception that includes the criteria text.
					   if (reader.Read())
					   {
					       Map(reader);
					       return;
  					   }
 					   throw new Exception(String.Format("The record was not found in 'tRecallHistoryDetail' using the following criteria: {0}.", criteria));
				   }
			   }
		   }
 		}

		/// <summary>
		/// Saves a new DPMS.Business.Personal.TRecallHistoryDetail object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert() {
			// OnInserting runs first so that Dtmodfd and OfficeID are filled in before the
			// parameters are bound.
			var cancel = false;
			OnInserting(ref cancel);
			if (cancel) { return;  }
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand("INSERT INTO [dbo].[tRecallHistoryDetail] ([RecallID], [RecallRecord], [RecallDate], [LastAppt], [NextAppt], [Balance], [dtmodfd], [OfficeID]) VALUES (@RecallID, @RecallRecord, @RecallDate, @LastAppt, @NextAppt, @Balance, @dtmodfd, @OfficeID)", connection))
				{
					command.Parameters.AddWithValue("@RecallID", RecallID);
					command.Parameters.AddWithValue("@RecallRecord", RecallRecord);
					command.Parameters.AddWithValue("@RecallDate", RecallDate);
					// The nullable appointment dates go through ADOHelper.NullCheck before
					// binding. The non-nullable fields are bound directly.
					command.Parameters.AddWithValue("@LastAppt", ADOHelper.NullCheck(this.LastAppt));
					command.Parameters.AddWithValue("@NextAppt", ADOHelper.NullCheck(this.NextAppt));
					command.Parameters.AddWithValue("@Balance", Balance);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					// A count of zero rows affected is reported as DBConcurrencyException, the
					// same way Update and Delete report it.
					if (command.ExecuteNonQuery() == 0) {
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					// The backing fields are written directly so that a later UPDATE or DELETE
					// filters on the key this INSERT just stored.
					this._originalRecallID = RecallID;
					this._originalRecallDate = RecallDate;
					this._originalRecallRecord = RecallRecord;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the DPMS.Business.Personal.TRecallHistoryDetail object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update() {
			var cancel = false;
			OnUpdating(ref cancel);
			if (cancel) { return;  }

			// if any of the primary key properties have been modified we need to do a delete/insert   on cascade update does not work in this scenario
			if (this.OriginalRecallID != this.RecallID || this.OriginalRecallDate != this.RecallDate || this.OriginalRecallRecord != this.RecallRecord)
			{
				// The copy is built through the private constructor, so it is new and its Save
				// runs DataPortal_Insert. That Save also runs OnInserting, which sets Dtmodfd and
				// OfficeID again on the copy.
				var tRecallHistoryDetail = new TRecallHistoryDetail
				{
					RecallID = this.RecallID,
 					RecallRecord = this.RecallRecord,
 					RecallDate = this.RecallDate,
 					Balance = this.Balance,
 					Dtmodfd = this.Dtmodfd,
					OfficeID = this.OfficeID
				};
				// The appointment dates are copied only when they have values. The copy's default
				// is already null, so the result is the same either way.
				if (this.LastAppt.HasValue) {
					tRecallHistoryDetail.LastAppt = this.LastAppt.Value;
				}
				if (this.NextAppt.HasValue) {
					tRecallHistoryDetail.NextAppt = this.NextAppt.Value;
				}
				tRecallHistoryDetail = tRecallHistoryDetail.Save();
				TRecallHistoryDetailCriteria criteria;
				using (var connection = new SqlConnection(ADOHelper.ConnectionString)) {
					connection.Open();
					// Child references are updated on their own connection between the insert of
					// the new row and the delete of the old one.
					this.FieldManager.UpdateChildren(this, connection); //Update all Child References
				}
				criteria = new TRecallHistoryDetailCriteria
				{
					RecallID = this.OriginalRecallID,
 					RecallDate = this.OriginalRecallDate,
					RecallRecord = this.OriginalRecallRecord
				};
				// The old row is deleted through the original key values. If nothing matches,
				// DataPortal_Delete throws, and the Original* fields are not moved.
				this.DataPortal_Delete(criteria);
				// These go through the internal setters rather than the backing fields, unlike the
				// other places where the originals are refreshed.
				this.OriginalRecallID = RecallID;
				this.OriginalRecallDate = RecallDate;
				this.OriginalRecallRecord = RecallRecord;
				return;
			}

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// The WHERE clause uses the Original* keys. This branch runs only when they equal
				// the current keys, so the SET of the key columns writes back the same values. The
				// trailing SELECT does not add to the count returned by ExecuteNonQuery.
				using (var command = new SqlCommand("UPDATE [dbo].[tRecallHistoryDetail]  SET [RecallID] = @RecallID, [RecallRecord] = @RecallRecord, [RecallDate] = @RecallDate, [LastAppt] = @LastAppt, [NextAppt] = @NextAppt, [Balance] = @Balance, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID WHERE [RecallID] = @OriginalRecallID AND [RecallDate] = @OriginalRecallDate AND [RecallRecord] = @OriginalRecallRecord; SELECT [RecallID], [RecallDate], [RecallRecord] FROM [dbo].[tRecallHistoryDetail] WHERE [RecallID] = @OriginalRecallID AND [RecallDate] = @OriginalRecallDate AND [RecallRecord] = @OriginalRecallRecord", connection))
				{
					command.Parameters.AddWithValue("@OriginalRecallID", OriginalRecallID);
					command.Parameters.AddWithValue("@RecallID", RecallID);
					command.Parameters.AddWithValue("@OriginalRecallRecord", OriginalRecallRecord);
					command.Parameters.AddWithValue("@RecallRecord", RecallRecord);
					command.Parameters.AddWithValue("@OriginalRecallDate", OriginalRecallDate);
					command.Parameters.AddWithValue("@RecallDate", RecallDate);
					command.Parameters.AddWithValue("@LastAppt", ADOHelper.NullCheck(this.LastAppt));
					command.Parameters.AddWithValue("@NextAppt", ADOHelper.NullCheck(this.NextAppt));
					command.Parameters.AddWithValue("@Balance", Balance);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					command.Parameters.AddWithValue("@OfficeID", OfficeID);
					// Zero rows affected means no row matched the original key, for example
					// because it was deleted elsewhere. This is reported as
					// DBConcurrencyException.
					if (command.ExecuteNonQuery() == 0) {
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					this._originalRecallID = RecallID;
					this._originalRecallDate = RecallDate;
					this._originalRecallRecord = RecallRecord;
				}
			}
		}

		/// <summary>
		/// Self deletes the DPMS.Business.Personal.TRecallHistoryDetail object from database.
		/// </summary>
		protected override void DataPortal_DeleteSelf() {
			// The delete uses the original key fields, not the current ones. After an unsaved key
			// edit, this still targets the stored row.
			DataPortal_Delete(new TRecallHistoryDetailCriteria(this._originalRecallID, this._originalRecallDate, this._originalRecallRecord));
		}

		/// <summary>
		/// Deletes the DPMS.Business.Personal.TRecallHistoryDetail object from database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TRecallHistoryDetailCriteria criteria) {
			// The WHERE clause comes from the criteria's StateBag. DataPortal_DeleteSelf,
			// DeleteTRecallHistoryDetail and the key-change path of Update all arrive here.
			var sqlStatement = String.Format(@"DELETE FROM [dbo].[tRecallHistoryDetail] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sqlStatement, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Deleting a key that no longer exists counts as a failure and throws, instead
					// of passing silently.
					if (command.ExecuteNonQuery() == 0) {
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}

		private void Map(SafeDataReader reader)
		{
			// BypassPropertyChecks lets the backing fields be loaded without running rules or
			// marking the object dirty.
			using (BypassPropertyChecks)
			{
				this._recallID = reader.GetInt32("RecallID");
				// Each key column is read twice, into the current field and into its Original*
				// field, so an unedited object's UPDATE filters on exactly the key it was loaded
				// with.
				this._originalRecallID = reader.GetInt32("RecallID");
				this._recallRecord = reader.GetInt32("RecallRecord");
				this._originalRecallRecord = reader.GetInt32("RecallRecord");
				this._recallDate = reader.GetDateTime("RecallDate");
				this._originalRecallDate = reader.GetDateTime("RecallDate");
				// IsDBNull is checked first, because GetDateTime alone would not give null for
				// these nullable columns.
				this._lastAppt = reader.IsDBNull("LastAppt") ? null : (DateTime?)reader.GetDateTime("LastAppt");
				this._nextAppt = reader.IsDBNull("NextAppt") ? null : (DateTime?)reader.GetDateTime("NextAppt");
				this._balance = reader.GetDecimal("Balance");
				this._dtmodfd = reader.GetDateTime("dtmodfd");
				this._officeID = reader.GetInt32("OfficeID");
			}
 			// MarkOld makes the next Save run DataPortal_Update instead of DataPortal_Insert.
 			this.MarkOld();
		}

		/// <summary>
		/// CSLA uses this value as the object's identity. The per-instance Guid is returned rather
		/// than the three-part key.
		/// </summary>
		protected override object GetIdValue()
		{
			return _guidID;
		}		

		/// <summary>
		/// Sets only the current key fields. The Original* fields keep their defaults, 0 and
		/// DateTime.MinValue, until an insert or Map copies the key into them.
		/// </summary>
		internal TRecallHistoryDetail(int recallID, DateTime recallDate, int recallRecord) {
			using (BypassPropertyChecks)
			{
				_recallID = recallID;
				_recallDate = recallDate;
				_recallRecord = recallRecord;
			}
		}

		/// <summary>
		/// Create from exisitng reader
		/// </summary>
		internal TRecallHistoryDetail(SafeDataReader reader)
		{
			// Used to build an object from a row that is already positioned. Map fills every field
			// and marks the object old, so it is ready for update or delete.
			Map(reader);
		}

		#endregion
    }
}

/*
 * Persists one row of tARTxLookup, keyed by the pair ARTransNumber and TxNumber, as a CSLA
 * editable object that reaches SQL Server through the data portal. Fetching, or building from a
 * reader, goes through Map, which copies the key into the Original* fields. Insert and Update copy
 * the current key into those same fields after writing, so they hold the key as it was last read
 * or written. Update and DeleteSelf find the row by the Original* values, and this is how a
 * changed key is detected: Update then saves a new object under the new key and deletes the old
 * row. A write that touches no row throws DBConcurrencyException.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Validation;
using DPMS.Business;
using DPMS.Business.Maint;

namespace DPMS.Business.Treatment
{
	[Serializable]
	public class TARTxLookup : BusinessBase<TARTxLookup>,  DPMS.Business.Interfaces.ICRUD
	{
		#region Business Properties and Methods

		#region Properties
		
		/// <summary>
		/// Identity returned by GetIdValue: a new Guid for each instance, so two objects holding
		/// the same key are still distinct to CSLA.
		/// </summary>
		private readonly Guid _guidID = Guid.NewGuid();
		
		/// <summary>
		/// Registered with a private backing field, so GetProperty and SetProperty read and write
		/// _aRTransNumber while CSLA still runs its property checks and change tracking.
		/// </summary>
		private static readonly PropertyInfo<int> _aRTransNumberProperty = RegisterProperty<int>(p => p.ARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _aRTransNumber = _aRTransNumberProperty.DefaultValue;
		/// <summary>
		/// Marks the property as part of the primary key for data-binding tools; TxNumber carries
		/// the same mark, and together they form the two-part key.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int ARTransNumber
		{
			get { return GetProperty(_aRTransNumberProperty, _aRTransNumber); }
			set { SetProperty(_aRTransNumberProperty, ref _aRTransNumber, value); }
		}

		/// <summary>
		/// Key value as last loaded from or written to the database. Update and DeleteSelf use it
		/// to find the row after ARTransNumber has been edited. It stays zero until the object is
		/// fetched or saved.
		/// </summary>
		private static readonly PropertyInfo<int> _originalARTransNumberProperty = RegisterProperty<int>(p => p.OriginalARTransNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _originalARTransNumber = _originalARTransNumberProperty.DefaultValue;
		internal int OriginalARTransNumber
		{
			get { return GetProperty(_originalARTransNumberProperty, _originalARTransNumber); }
			set { SetProperty(_originalARTransNumberProperty, ref _originalARTransNumber, value); }
		}

		private static readonly PropertyInfo<int> _txNumberProperty = RegisterProperty<int>(p => p.TxNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _txNumber = _txNumberProperty.DefaultValue;
		[System.ComponentModel.DataObjectField(true, false)]
		public int TxNumber
		{
			get { return GetProperty(_txNumberProperty, _txNumber); }
			set { SetProperty(_txNumberProperty, ref _txNumber, value); }
		}

		private static readonly PropertyInfo<int> _originalTxNumberProperty = RegisterProperty<int>(p => p.OriginalTxNumber, string.Empty, RelationshipTypes.PrivateField);
		private int _originalTxNumber = _originalTxNumberProperty.DefaultValue;
		internal int OriginalTxNumber
		{
			get { return GetProperty(_originalTxNumberProperty, _originalTxNumber); }
			set { SetProperty(_originalTxNumberProperty, ref _originalTxNumber, value); }
		}

		/// <summary>
		/// Nullable column: Map turns a database null into null, and writes pass the value through
		/// ADOHelper.NullCheck.
		/// </summary>
		private static readonly PropertyInfo<DateTime?> _dtmodfdProperty = RegisterProperty<DateTime?>(p => p.Dtmodfd, string.Empty, (DateTime?)null, RelationshipTypes.PrivateField);
		private DateTime? _dtmodfd = _dtmodfdProperty.DefaultValue;
		public DateTime? Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

        /// <summary>
        /// OnInserting overwrites this from TConfig.Current.OfficeId before each insert, so the
        /// configured office is what gets inserted, whatever a caller set.
        /// </summary>
        private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
        private int _officeID = _officeIDProperty.DefaultValue;

        public int OfficeID
        {
            get { return GetProperty(_officeIDProperty, _officeID); }
            set { SetProperty(_officeIDProperty, ref _officeID, value); }
        }

        #endregion

		#region Business Rules
		
		/// <summary>
		/// Adds no rules, and AddBusinessRules does not use its false result.
		/// </summary>
		protected bool AddBusinessValidationRules()
        {
            return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}
		
		protected override void AddBusinessRules()
		{
		    base.AddBusinessRules();
			AddBusinessValidationRules();
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Parameterless constructor used by the data portal, and by Update's re-keying path to
		/// build a fresh object.
		/// </summary>
		private TARTxLookup() { }

		/// <summary>
		/// Sets only the key fields, bypassing property checks. The Original* fields stay zero, so
		/// the object does not yet point at any stored row.
		/// </summary>
		internal TARTxLookup(int aRTransNumber, int txNumber)
		{
			using (BypassPropertyChecks)
			{
				_aRTransNumber = aRTransNumber;
				_txNumber = txNumber;
			}
		}

        /// <summary>
        /// Builds an already-stored object from the reader's current row; Map marks it old, so Save
        /// will update rather than insert.
        /// </summary>
        internal TARTxLookup(Csla.Data.SafeDataReader reader)
        {
            Map(reader);
        }

        /// <summary>
        /// Goes through DataPortal_Create, which runs locally and only checks rules, so the result
        /// is a new object with default values and zero keys.
        /// </summary>
        public static TARTxLookup NewTARTxLookup()
        {
            return DataPortal.Create<TARTxLookup>();
        }
        
        /// <summary>
        /// Fetches by the two key values; DataPortal_Fetch throws if no row matches.
        /// </summary>
        public static TARTxLookup GetByARTransNumberTxNumber(int aRTransNumber, int txNumber)
        {
            return DataPortal.Fetch<TARTxLookup>(new TARTxLookupCriteria { ARTransNumber = aRTransNumber, TxNumber = txNumber });
        }

        [RunLocal]
        protected override void DataPortal_Create()
        {
            BusinessRules.CheckRules();
        }

        /// <summary>
        /// The WHERE text and its parameters both come from criteria.StateBag. Only the first row
        /// read is mapped, and if no row comes back an exception naming the criteria is thrown.
        /// </summary>
        protected void DataPortal_Fetch(TARTxLookupCriteria criteria)
        {
            //Build where clause
            var whereClause = ADOHelper.BuildWhereStatement(criteria.StateBag);

            var cmd = $"SELECT [ARTransNumber], [TxNumber], [dtmodfd], [OfficeID] FROM [dbo].[tARTxLookup] {whereClause}";

            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (var command = new SqlCommand(cmd, conn))
                {
                    //Add parameters
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    
                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            Map(dr);
							return;
                        }
                        throw new Exception($"The record was not found in 'tARTxLookup' using the following criteria: {criteria}.");
                    }
                }
            }
        }

		#endregion

        #region CRUD Methods

        /// <summary>
        /// Runs inside a TransactionScope. OnInserting may cancel the insert; as shown, it only
        /// stamps OfficeID and leaves cancel false.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Insert()
        {
            bool cancel = false;
            OnInserting(ref cancel);
            if (cancel) return;

		    const string cmd = "INSERT INTO [dbo].[tARTxLookup] ([ARTransNumber], [TxNumber], [dtmodfd], [OfficeID]) " +
		                       "VALUES (@ARTransNumber, @TxNumber, @dtmodfd, @OfficeID)";

            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (var command = new SqlCommand(cmd, conn))
                {
				    command.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
				    command.Parameters.AddWithValue("@TxNumber", TxNumber);
				    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
				    command.Parameters.AddWithValue("@OfficeID", OfficeID);

				    var rowsAffected = command.ExecuteNonQuery();
                    if (rowsAffected == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                
                    //Set OriginalProperties
				    _originalARTransNumber = ARTransNumber;
				    // Recording the stored key lets a later Update or DeleteSelf find this row
				    // through the Original* fields; without it they would look for key (0, 0).
				    _originalTxNumber = TxNumber;
                }
            }
        }

        [Transactional(TransactionalTypes.TransactionScope)]
        protected override void DataPortal_Update()
        {
		    // A changed key is handled as insert-then-delete rather than as an UPDATE of the key
		    // columns. Example: original (10, 5), current (10, 7). A new object with (10, 7), this
		    // OfficeID and Dtmodfd is saved as a new row, children are updated, row (10, 5) is
		    // deleted, and the Original* fields become (10, 7).
		    if (OriginalARTransNumber != ARTransNumber || OriginalTxNumber != TxNumber)
            {
                var deletedObj = new TARTxLookup
                {
				    ARTransNumber = ARTransNumber,
				    TxNumber = TxNumber,
				    OfficeID = OfficeID
                };

                if(Dtmodfd.HasValue) deletedObj.Dtmodfd = Dtmodfd.Value; 
               
                // Save returns the saved instance, so the result is reassigned; its insert stamps
                // OfficeID again through OnInserting.
                deletedObj = deletedObj.Save();

                using (var conn = new SqlConnection(ADOHelper.ConnectionString))
                {
                    conn.Open();
                    // Children are updated over their own connection, after the new row is saved
                    // and before the old row is deleted.
                    FieldManager.UpdateChildren(this, conn);
                }

                var criteria = new TARTxLookupCriteria
                { 
				    ARTransNumber = OriginalARTransNumber,
				    TxNumber = OriginalTxNumber
                };

                // Deletes by the old key and throws DBConcurrencyException if no row has that key,
                // even though the new row has already been saved.
                DataPortal_Delete(criteria);

                OriginalARTransNumber = ARTransNumber;
                OriginalTxNumber = TxNumber;
            }
            else
            {

		    // The UPDATE matches on the Original* key, which in this branch equals the current
		    // key. The trailing SELECT is not counted in the rows affected that ExecuteNonQuery
		    // returns.
		    const string cmd = "UPDATE [dbo].[tARTxLookup] " +
		                       " SET [ARTransNumber] = @ARTransNumber," +
		                       " [TxNumber] = @TxNumber," +
		                       " [dtmodfd] = @dtmodfd," +
		                       " [OfficeID] = @OfficeID" +
		                       " WHERE [ARTransNumber] = @OriginalARTransNumber" +
		                       " AND [TxNumber] = @OriginalTxNumber" +
		                       "; SELECT [ARTransNumber], [TxNumber] FROM [dbo].[tARTxLookup] WHERE"+
								" [ARTransNumber] = @OriginalARTransNumber AND [TxNumber] = @OriginalTxNumber";

            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (var command = new SqlCommand(cmd, conn))
                {
				    command.Parameters.AddWithValue("@OriginalARTransNumber", OriginalARTransNumber);
				    command.Parameters.AddWithValue("@ARTransNumber", ARTransNumber);
				    command.Parameters.AddWithValue("@OriginalTxNumber", OriginalTxNumber);
				    command.Parameters.AddWithValue("@TxNumber", TxNumber);
				    command.Parameters.AddWithValue("@dtmodfd", ADOHelper.NullCheck(Dtmodfd));
				    command.Parameters.AddWithValue("@OfficeID", OfficeID);
                    var rowsAffected = command.ExecuteNonQuery();
                    // Zero rows means no row with the original key remains, so nothing was
                    // written.
                    if (rowsAffected == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");

				    _originalARTransNumber = ARTransNumber;
				    _originalTxNumber = TxNumber;
                }
            }
            }
        }
        
        protected override void DataPortal_DeleteSelf()
        {
		    // Deletes using the Original* key fields, not the current ones.
		    DataPortal_Delete(new TARTxLookupCriteria(_originalARTransNumber, _originalTxNumber));
        }

        /// <summary>
        /// Shared by DataPortal.Delete, DeleteSelf and Update's re-keying path. The WHERE text and
        /// parameters come from the criteria StateBag, and a delete that matches no row throws.
        /// </summary>
        [Transactional(TransactionalTypes.TransactionScope)]
        protected void DataPortal_Delete(TARTxLookupCriteria criteria)
        {
            //Build where clause
            var whereClause = ADOHelper.BuildWhereStatement(criteria.StateBag);
            var cmd = $"DELETE FROM [dbo].[tARTxLookup] {whereClause}";

            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (var command = new SqlCommand(cmd, conn))
                {
                    //Add parameters
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    
                    var rowsAffected = command.ExecuteNonQuery();
                    if (rowsAffected == 0)
                        throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
                }
            }
        }

        /// <summary>
        /// This method maps Data to the underlying object
        /// </summary>
        private void Map(Csla.Data.SafeDataReader reader)
        {
            // Fields are set directly inside BypassPropertyChecks, so loading neither runs rules
            // nor marks properties changed. Current and original keys get the same column values.
            using (BypassPropertyChecks)
            {
				_aRTransNumber = reader.GetInt32("ARTransNumber");
				_originalARTransNumber = reader.GetInt32("ARTransNumber");
				_txNumber = reader.GetInt32("TxNumber");
				_originalTxNumber = reader.GetInt32("TxNumber");
				_dtmodfd = !reader.IsDBNull("dtmodfd") ? reader.GetDateTime("dtmodfd") : (DateTime?) null;
				_officeID = reader.GetInt32("OfficeID");
            }
            // MarkOld flags the object as existing and unchanged, so the next Save calls
            // DataPortal_Update instead of DataPortal_Insert.
            MarkOld();
        }

		private void OnInserting(ref bool cancel)
		{
			OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
		/// Exposes Save through ICRUD. Save returns the saved object, which callers should use in
		/// place of this one.
		/// </summary>
		public DPMS.Business.Interfaces.ICRUD SaveForRecordSetSupport()
			{
				return Save();
			}
			# endregion

			#endregion

			#region Exists

			/// <summary>
			/// Hands the existence check to ExistsCommand with the caller's criteria, without
			/// loading an object.
			/// </summary>
			public static bool Exists(TARTxLookupCriteria criteria)
			{
				return ExistsCommand.Execute(criteria);
			}

			/// <summary>
			/// Deletes by key without loading the object first; the data portal routes this to
			/// DataPortal_Delete.
			/// </summary>
			public static void DeleteTARTxLookup(int aRTransNumber, int txNumber)
			{
				DataPortal.Delete<TARTxLookup>(new TARTxLookupCriteria {ARTransNumber = aRTransNumber, TxNumber = txNumber});
			}

			#endregion

			/// <summary>
			/// Returns the per-instance Guid rather than the key, so identity stays stable while
			/// the key columns are edited.
			/// </summary>
			protected override object GetIdValue()
			{
				return _guidID;
			}
		}
	}

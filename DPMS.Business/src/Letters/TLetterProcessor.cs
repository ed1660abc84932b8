/*
 * Maps one row of the dbo.tLetterProcessor table to a CSLA editable object and back. The static
 * factory methods call the DataPortal, which runs the matching DataPortal_Create, Fetch, Insert,
 * Update or Delete method. Fetch and Delete build their WHERE clause and parameters from the
 * criteria's StateBag. Map copies reader columns into the private backing fields and marks the
 * object as existing. Insert reads back the identity the database assigns, so later Update and
 * DeleteSelf calls target that row. Maximum-length rules on the text properties must pass before
 * the object can be saved.
 */
using System;
using Csla;
using System.Data.SqlClient;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Letters
{
	[Serializable]
	public class TLetterProcessor : BusinessBase<TLetterProcessor>, ICRUD
	{
		/// <summary>
		///  Hook for extra validation rules.
		///  Returning true stops the default length rules from being added.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// Returning false lets AddBusinessRules go on to add the four maximum-length rules.
			return false;
		}


		/// <summary>
		/// Allows the set up of Authorization rules.
		/// </summary>
		/// <remarks>
		/// No authorization rules implemented, just 
		/// skeleton code retained for reference.
		/// </remarks>
		protected static void AddObjectAuthorizationRules()
		{
		}

		/// <summary>
		/// RunLocal makes the DataPortal run this create on the calling side, with no trip to the
		/// data layer, because nothing is read from the database.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Runs every registered rule against the default values, so the broken-rule state and
			// IsValid are correct before the caller sets any property.
			BusinessRules.CheckRules();
		}


		/// <summary>
		/// Loads a <see cref="TLetterProcessor"/> object, based on the given <see cref="TLetterProcessorCriteria"/>.
		/// </summary>
		/// <param name="criteria">The Fetch criteria.</param>
		protected void DataPortal_Fetch(TLetterProcessorCriteria criteria)
		{
			// The column list must match what Map reads; a column added here also needs a line in
			// Map, and the reverse. The WHERE text and the parameters added below both come from
			// the same StateBag, so they must describe the same conditions.
			string statement = $"SELECT [ProcessID], [ProcessGuid], [StartDate], [CompletedDate], [FileName], [Type], [Info1], [Info2], [Info3] FROM [dbo].[tLetterProcessor] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(statement, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first returned row is mapped; if the criteria match several
						// rows, the rest are ignored. No row at all raises an exception that
						// includes the criteria text.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception($"The record was not found in 'tLetterProcessor' using the following criteria: {criteria}.");
						}
					}
				}
			}
		}


		/// <summary>
		/// The TransactionScope wraps the insert and the identity read, so both succeed or fail
		/// together.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				// The batch inserts the row and then selects it back by SCOPE_IDENTITY, which only
				// sees identities created in this scope, so an identity produced by a trigger on
				// another table is not returned.
				using (var command = new SqlCommand("INSERT INTO [dbo].[tLetterProcessor] ([ProcessGuid], [StartDate], [CompletedDate], [FileName], [Type], [Info1], [Info2], [Info3]) VALUES (@ProcessGuid, @StartDate, @CompletedDate, @FileName, @Type, @Info1, @Info2, @Info3); SELECT [ProcessID] FROM [dbo].[tLetterProcessor] WHERE ProcessID = SCOPE_IDENTITY()", connection))
				{
					command.Parameters.AddWithValue("@ProcessGuid", ProcessGuid);
					// Nullable and reference values go through ADOHelper.NullCheck, while
					// ProcessGuid and Type, which are non-nullable value types, are passed as they
					// are.
					command.Parameters.AddWithValue("@StartDate", ADOHelper.NullCheck(StartDate));
					command.Parameters.AddWithValue("@CompletedDate", ADOHelper.NullCheck(CompletedDate));
					command.Parameters.AddWithValue("@FileName", ADOHelper.NullCheck(FileName));
					command.Parameters.AddWithValue("@Type", Type);
					command.Parameters.AddWithValue("@Info1", ADOHelper.NullCheck(Info1));
					command.Parameters.AddWithValue("@Info2", ADOHelper.NullCheck(Info2));
					command.Parameters.AddWithValue("@Info3", ADOHelper.NullCheck(Info3));

					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						if (reader.Read())
						{
							using (BypassPropertyChecks)
							{
								// Storing the generated key here is what lets a later Save run
								// DataPortal_Update, and DeleteSelf, against this row.
								_processID = reader.GetInt32("ProcessID");
							}
						}
					}
				}
			}
		}


		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand("UPDATE [dbo].[tLetterProcessor]  SET [ProcessGuid] = @ProcessGuid, [StartDate] = @StartDate, [CompletedDate] = @CompletedDate, [FileName] = @FileName, [Type] = @Type, [Info1] = @Info1, [Info2] = @Info2, [Info3] = @Info3 WHERE [ProcessID] = @ProcessID", connection))
				{
					// ProcessID appears only in the WHERE clause, so an update never changes the
					// key.
					command.Parameters.AddWithValue("@ProcessID", ProcessID);
					command.Parameters.AddWithValue("@ProcessGuid", ProcessGuid);
					command.Parameters.AddWithValue("@StartDate", ADOHelper.NullCheck(StartDate));
					command.Parameters.AddWithValue("@CompletedDate", ADOHelper.NullCheck(CompletedDate));
					command.Parameters.AddWithValue("@FileName", ADOHelper.NullCheck(FileName));
					command.Parameters.AddWithValue("@Type", Type);
					command.Parameters.AddWithValue("@Info1", ADOHelper.NullCheck(Info1));
					command.Parameters.AddWithValue("@Info2", ADOHelper.NullCheck(Info2));
					command.Parameters.AddWithValue("@Info3", ADOHelper.NullCheck(Info3));

					using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Zero affected rows means no row with this ProcessID exists any more, for
						// example after a delete elsewhere, so the save fails with a concurrency
						// exception instead of silently doing nothing.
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
		}


		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by the object's current key; on an object that was never inserted,
			// _processID still holds its default, and the delete below then throws if no row
			// matches.
			this.DataPortal_Delete(new TLetterProcessorCriteria(_processID));
		}


		/// <summary>
		/// Self deletes the <see cref="TLetterProcessor"/> object based on given <see cref="TLetterProcessorCriteria"/>.
		/// </summary>
		/// <param name="criteria">The Delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TLetterProcessorCriteria criteria)
		{
			// Unlike DataPortal_Fetch, every row matching the StateBag conditions is deleted, not
			// just one.
			string statement = $"DELETE FROM [dbo].[tLetterProcessor] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";
			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(statement, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// If no rows are deleted, the delete throws the same concurrency exception as
					// DataPortal_Update.
					if (command.ExecuteNonQuery() == 0)
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		/// <summary>
		/// Writes the backing fields directly inside BypassPropertyChecks, so no rules run and no
		/// change notifications are raised while loading.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_processID = reader.GetInt32("ProcessID");
				_processGuid = reader.GetGuid("ProcessGuid");
				// The two dates are checked with IsDBNull so that a database NULL stays null
				// rather than becoming a default date.
				_startDate = reader.IsDBNull("StartDate") ? (DateTime?)null : reader.GetDateTime("StartDate");
				_completedDate = reader.IsDBNull("CompletedDate") ? (DateTime?)null : reader.GetDateTime("CompletedDate");
				// SafeDataReader returns an empty string for a NULL text column, so FileName and
				// Info1 to Info3 never come back as null from a fetch.
				_fileName = reader.GetString("FileName");
				// Type is read as a 16-bit integer, so the column must hold values that fit a
				// short.
				_type = reader.GetInt16("Type");
				_info1 = reader.GetString("Info1");
				_info2 = reader.GetString("Info2");
				_info3 = reader.GetString("Info3");
			}
			// MarkOld clears the new and dirty flags, so the next Save runs DataPortal_Update
			// instead of DataPortal_Insert.
			MarkOld();
		}

		/// <summary>
		/// Saves the object and returns it as an <see cref="ICRUD"/>.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			// Save returns the saved object, which CSLA can hand back as a different instance, so
			// callers should keep the returned reference.
			return Save();
		}

		#region Business Properties and Methods

		/// <summary>
		/// The DataPortal uses this constructor; callers outside the class go through the factory
		/// methods.
		/// </summary>
		private TLetterProcessor() { /* require use of factory method */ }
		internal TLetterProcessor(int processID) { using (BypassPropertyChecks) { _processID = processID; } }
		/// <summary>
		/// Lets other code in the assembly build an already-loaded object from a reader positioned
		/// on a row.
		/// </summary>
		internal TLetterProcessor(SafeDataReader reader) { Map(reader); }


		/// <summary>
		/// PrivateField means the value lives in the backing field below, and GetProperty and
		/// SetProperty only add authorization checks, rule checks and change notification around
		/// it.
		/// </summary>
		private static readonly PropertyInfo<int> _processIDProperty = RegisterProperty<int>(p => p.ProcessID, "", RelationshipTypes.PrivateField);
		private int _processID = _processIDProperty.DefaultValue;
		/// <summary>
		/// Marks ProcessID as the primary key and as database-generated for data-binding tools.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int ProcessID
		{
			get { return GetProperty(_processIDProperty, _processID); }
			// The setter is internal because the key normally comes from the database on insert.
			internal set { SetProperty(_processIDProperty, ref _processID, value); }
		}

		private static readonly PropertyInfo<Guid> _processGuidProperty = RegisterProperty<Guid>(p => p.ProcessGuid, "", RelationshipTypes.PrivateField);
		private Guid _processGuid = _processGuidProperty.DefaultValue;
		public Guid ProcessGuid
		{
			get { return GetProperty(_processGuidProperty, _processGuid); }
			set { SetProperty(_processGuidProperty, ref _processGuid, value); }
		}

		/// <summary>
		/// The explicit null default leaves a new object's StartDate empty until it is set.
		/// </summary>
		private static readonly PropertyInfo<DateTime?> _startDateProperty = RegisterProperty<DateTime?>(p => p.StartDate, "", null, RelationshipTypes.PrivateField);
		private DateTime? _startDate = _startDateProperty.DefaultValue;
		public DateTime? StartDate
		{
			get { return GetProperty(_startDateProperty, _startDate); }
			set { SetProperty(_startDateProperty, ref _startDate, value); }
		}

		private static readonly PropertyInfo<DateTime?> _completedDateProperty = RegisterProperty<DateTime?>(p => p.CompletedDate, "", null, RelationshipTypes.PrivateField);
		private DateTime? _completedDate = _completedDateProperty.DefaultValue;
		public DateTime? CompletedDate
		{
			get { return GetProperty(_completedDateProperty, _completedDate); }
			set { SetProperty(_completedDateProperty, ref _completedDate, value); }
		}

		private static readonly PropertyInfo<string> _fileNameProperty = RegisterProperty<string>(p => p.FileName, "", null, RelationshipTypes.PrivateField);
		private string _fileName = _fileNameProperty.DefaultValue;
		public string FileName
		{
			get { return GetProperty(_fileNameProperty, _fileName); }
			set { SetProperty(_fileNameProperty, ref _fileName, value); }
		}

		private static readonly PropertyInfo<short> _typeProperty = RegisterProperty<short>(p => p.Type, "", RelationshipTypes.PrivateField);
		private short _type = _typeProperty.DefaultValue;
		public short Type
		{
			get { return GetProperty(_typeProperty, _type); }
			set { SetProperty(_typeProperty, ref _type, value); }
		}

		private static readonly PropertyInfo<string> _info1Property = RegisterProperty<string>(p => p.Info1, "", null, RelationshipTypes.PrivateField);
		private string _info1 = _info1Property.DefaultValue;
		public string Info1
		{
			get { return GetProperty(_info1Property, _info1); }
			set { SetProperty(_info1Property, ref _info1, value); }
		}

		private static readonly PropertyInfo<string> _info2Property = RegisterProperty<string>(p => p.Info2, "", null, RelationshipTypes.PrivateField);
		private string _info2 = _info2Property.DefaultValue;
		public string Info2
		{
			get { return GetProperty(_info2Property, _info2); }
			set { SetProperty(_info2Property, ref _info2, value); }
		}

		private static readonly PropertyInfo<string> _info3Property = RegisterProperty<string>(p => p.Info3, "", null, RelationshipTypes.PrivateField);
		private string _info3 = _info3Property.DefaultValue;
		public string Info3
		{
			get { return GetProperty(_info3Property, _info3); }
			set { SetProperty(_info3Property, ref _info3, value); }
		}


		/// <summary>
		/// Factory method. Creates a new <see cref="TLetterProcessor"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TLetterProcessor"/> object.</returns>
		public static TLetterProcessor NewTLetterProcessor()
		{
			// Runs DataPortal_Create, so the returned object is new, dirty and has its rules
			// already checked.
			return DataPortal.Create<TLetterProcessor>();
		}


		/// <summary>
		/// Factory method. Loads a <see cref="TLetterProcessor"/> object, based on given parameters.
		/// </summary>
		/// <param name="processID">The ProcessID parameter of the TLetterProcessor to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TLetterProcessor"/> object.</returns>
		public static TLetterProcessor GetByProcessID(int processID)
		{
			// Throws through DataPortal_Fetch when no row has this ProcessID.
			return DataPortal.Fetch<TLetterProcessor>(new TLetterProcessorCriteria { ProcessID = processID });
		}


		/// <summary>
		/// Factory method. Deletes a <see cref="TLetterProcessor"/> object, based on given parameters.
		/// </summary>
		/// <param name="processID">The ProcessID of the TLetterProcessor to delete.</param>
		public static void DeleteTLetterProcessor(int processID)
		{
			// Goes through DataPortal_Delete without loading the object first.
			DataPortal.Delete<TLetterProcessor>(new TLetterProcessorCriteria { ProcessID = processID });
		}


		/// <summary>
		/// This method tells users if a certain object exists in DB (without having to retrieve it).
		/// </summary>
		/// <param name="criteria">Object used to query if the object exists.</param>
		/// <returns>True if the record exists in DB, otherwise false.</returns>
		public static bool Exists(TLetterProcessorCriteria criteria)
		{
			// Delegates to ExistsCommand, so no TLetterProcessor is loaded to answer the query.
			return ExistsCommand.Execute(criteria);
		}
		#endregion


		/// <summary>
		/// Adds rules to check against this object.
		/// </summary>
		/// <remarks>
		/// Adds maximum length rules for the text fields
		/// unless <see cref="AddBusinessValidationRules"/> returns true.
		/// </remarks>
		protected override void AddBusinessRules()
		{
			// The base rules are added first, so they stay in place even when the hook skips the
			// length rules.
			base.AddBusinessRules();
			if (AddBusinessValidationRules())
				return;
			// For example, a 101-character FileName breaks this rule, IsValid becomes false and
			// CSLA refuses to save the object until the value is shortened.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_fileNameProperty, 100));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_info1Property, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_info2Property, 50));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_info3Property, 50));
		}


	}


}

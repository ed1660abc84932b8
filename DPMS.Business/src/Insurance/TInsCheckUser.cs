using System;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;


namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TInsCheckUser (editable root object).
	/// </summary>
	[Serializable]
	public class TInsCheckUser : BusinessBase<TInsCheckUser>, IInsCheckUser, ICRUD
	{

		#region Business Rules

		/// <summary>
		/// Add business rules.
		/// </summary>
		/// <remarks>
		/// The AddBusinessRules() override is provided to allow for adding business rules.
		/// If the AddBusinessValidationRules() override returns true,
		/// the default business rules will not be added.
		/// </remarks>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			// Returning true from AddBusinessValidationRules skips the Required and MaxLength
			// rules on UserID below.
			if (AddBusinessValidationRules())
				return;

			BusinessRules.AddRule(
				new Csla.Rules.CommonRules.Required(_userIDProperty));

			// 100 is the longest UserID the rules accept; longer values leave the object invalid,
			// and CSLA does not save an invalid object.
			BusinessRules.AddRule(
				new Csla.Rules.CommonRules.MaxLength(_userIDProperty, 100));


		}

	
		/// <summary>
		/// Determines whether [add business validation rules].
		/// </summary>
		/// <returns></returns>
		protected bool AddBusinessValidationRules()	{

			return false;
		}

		#endregion //Business Rules

		#region Authorization Rules

		/// <summary>
		/// Add object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion //Authorization Rules
	
		#region Factory Methods

		/// <summary>
		/// Gets by check ID.
		/// </summary>
		/// <param name="checkID">The check ID.</param>
		/// <returns></returns>
		public static TInsCheckUser GetByCheckID(int checkID)
		{
			return DataPortal.Fetch<TInsCheckUser>(new TInsCheckUserCriteria() { CheckID=checkID});
		}
		
		
		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCheckUser"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCheckUser"/> object.</returns>
		public static TInsCheckUser NewTInsCheckUser()
		{
		
			return DataPortal.Create<TInsCheckUser>();
		}
		
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckUser" /> object, based on given parameters.
		/// </summary>
		/// <param name="checkID">The CheckID parameter of the TInsCheckUser to fetch.</param>
		/// <param name="userID">The UserID parameter of the TInsCheckUser to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckUser" /> object.</returns>
		public static TInsCheckUser GetByCheckIDUserID(int checkID, string userID)
		{

			return DataPortal.Fetch<TInsCheckUser>(new TInsCheckUserCriteria(){ CheckID=checkID,UserID=userID});

		}
		
		/// <summary>
		/// Factory method. Deletes a <see cref="TInsCheckUser" /> object, based on given parameters.
		/// </summary>
		/// <param name="checkID">The CheckID of the TInsCheckUser to delete.</param>
		/// <param name="userID">The UserID of the TInsCheckUser to delete.</param>
		public static void DeleteTInsCheckUser(int checkID, string userID)
		{
			DataPortal.Delete<TInsCheckUser>(new TInsCheckUserCriteria() { CheckID=checkID,UserID=userID});
		}


		/// <summary>
		/// Determines whether the specified criteria exists.
		/// </summary>
		/// <param name="criteria">The criteria.</param>
		/// <returns></returns>
		public static bool Exists(TInsCheckUserCriteria criteria)
		{
			return ExistsCommand.Execute<TInsCheckUserCriteria>(criteria);
		}



		#endregion //Factory Methods

		#region Property Infos
		private static readonly PropertyInfo<int> _checkIDProperty = RegisterProperty<int>(p => p.CheckID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _originalCheckIDProperty = RegisterProperty<int>(p => p.OriginalCheckID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _userIDProperty = RegisterProperty<string>(p => p.UserID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _originalUserIDProperty = RegisterProperty<string>(p => p.OriginalUserID, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _openStatusProperty = RegisterProperty<bool>(p => p.OpenStatus, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		#endregion //Property Infos

		#region Private Fields
		private int _checkID = _checkIDProperty.DefaultValue;
		private int _originalCheckID = _originalCheckIDProperty.DefaultValue;
		private string _userID = _userIDProperty.DefaultValue;
		private string _originalUserID = _originalUserIDProperty.DefaultValue;
		private bool _openStatus = _openStatusProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;
		/// <summary>
		/// A new Guid per instance makes every object's identity distinct, even two loaded from the
		/// same row.
		/// </summary>
		private readonly Guid _guidID = Guid.NewGuid();
		#endregion //Private Fields
	
		private TInsCheckUser()
		{
			/* Require use of factory methods */
		}
		
		/// <summary>
		/// Gets the <see cref="T:DPMS.Business.Insurance.TInsCheckUser" /> class.
		/// </summary>
		/// <param name="checkID">The check ID.</param>
		/// <param name="userID">The user ID.</param>
		internal TInsCheckUser(int checkID, string userID)
		{

			// Skips SetProperty so the constructor sets the key without raising change
			// notification or marking the object dirty.
			using (BypassPropertyChecks)
			{
				_checkID = checkID;
				_userID = userID;

			}

		}

		/// <summary>
		/// Gets the <see cref="T:DPMS.Business.Insurance.TInsCheckUser"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		internal TInsCheckUser(SafeDataReader reader)
		{
			// Map also calls MarkOld, so an object built from a reader is treated as an existing
			// row.
			Map(reader);

		}

	
		#region Public Properties

		/// <summary>
		/// Gets and sets the Check ID value
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int CheckID
		{
			get { return GetProperty(_checkIDProperty, _checkID); }
			set { SetProperty(_checkIDProperty, ref _checkID, value); }
		}
		

		/// <summary>
		/// Gets the original check ID.
		/// </summary>
		/// <value>
		/// The original check ID.
		/// </value>
		internal int OriginalCheckID
		{
			get { return GetProperty(_originalCheckIDProperty, _originalCheckID); }
			set { SetProperty(_originalCheckIDProperty, ref _originalCheckID, value); }
		}
		

		/// <summary>
		/// Gets and sets the User ID value
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public string UserID
		{
			get { return GetProperty(_userIDProperty, _userID); }
			set { SetProperty(_userIDProperty, ref _userID, value); }
		}
		

		/// <summary>
		/// Gets the original user ID.
		/// </summary>
		/// <value>
		/// The original user ID.
		/// </value>
		internal string OriginalUserID
		{
			get { return GetProperty(_originalUserIDProperty, _originalUserID); }
			set { SetProperty(_originalUserIDProperty, ref _originalUserID, value); }
		}
		

		/// <summary>
		/// Gets and sets the Open Status value
		/// </summary>
		public bool OpenStatus
		{
			get { return GetProperty(_openStatusProperty, _openStatus); }
			set { SetProperty(_openStatusProperty, ref _openStatus, value); }
		}
		

		/// <summary>
		/// Gets and sets the Office ID value
		/// </summary>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}
		
		#endregion //Public Properties
		
		#region Data Access

		/// <summary>
		/// Creates new TInsCheckUser object
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
		
			// Runs the rules at once so a new object with an empty UserID reports as invalid
			// before any edit.
			BusinessRules.CheckRules();

		}
	
		//Direct Fetch used by factory method [TInsCheckUser GetByCheckIDUserID(int checkID, string userID)]
		/// <summary>
		/// Loads a TInsCheckUser object from the database, based on given criteria
		/// </summary>
		protected void DataPortal_Fetch(TInsCheckUserCriteria criteria)
		{
			

			// The WHERE clause is built only from the criteria values that were set, so
			// GetByCheckID filters on CheckID alone; when several rows share that check, only the
			// first row read is mapped.
			var query = string.Format("SELECT [CheckID], [UserID], [OpenStatus], [OfficeID] FROM [dbo].[tInsCheckUsers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new System.Data.SqlClient.SqlCommand(query, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// No matching row is an error rather than an empty object, so callers that
						// may find nothing should call Exists first.
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new System.Exception(string.Format("The record was not found in 'tInsCheckUsers' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}
	
		/// <summary>
		/// Inserts a new TInsCheckUser object in the database.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				
				using (var cm = new System.Data.SqlClient.SqlCommand(@"INSERT INTO [dbo].[tInsCheckUsers] ([CheckID], [UserID], [OpenStatus], [OfficeID]) VALUES (@CheckID, @UserID, @OpenStatus, @OfficeID)", cn))
				{
					cm.Parameters.AddWithValue("@CheckID", CheckID);
					cm.Parameters.AddWithValue("@UserID", UserID);
					cm.Parameters.AddWithValue("@OpenStatus", OpenStatus);
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);

					// An INSERT that reports zero rows is treated like a concurrency failure so
					// the caller never sees a silent no-op.
					if (cm.ExecuteNonQuery() == 0)
					{
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
					
					// After an insert the stored key equals the current key, so a later save
					// without a key change takes the plain UPDATE path in DataPortal_Update.
					_originalCheckID = CheckID;
					_originalUserID = UserID;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the TInsCheckUser object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// if the ID was changed then this is a new child so we must insert it
			if (OriginalCheckID != CheckID || OriginalUserID!=UserID)
			{
				// A key change is saved as a new row first and the old row deleted afterwards, so
				// a failed insert leaves the old row in place and the delete never runs.
				new TInsCheckUser() { CheckID = CheckID, UserID = UserID, OpenStatus = OpenStatus, OfficeID = OfficeID }.Save();
				TInsCheckUserCriteria deleteCriteria;
				// pass a connection to any FieldManager.UpdateChildren call to avoid a connection pooling "deadlock" if the number of editable child collections exceed the connection pooling limit

				using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();

					FieldManager.UpdateChildren(this, cn);

				}

				// If we're doing an update of the object, we need to delete the object where it used to be
				deleteCriteria = new TInsCheckUserCriteria() { CheckID = OriginalCheckID, UserID = OriginalUserID};
				// Deletes by the original key, not the current one; deleting by the current key
				// would remove the row just inserted above.
				DataPortal_Delete(deleteCriteria);
				// Set the original identity criteria to the new values
				OriginalCheckID = CheckID;
				OriginalUserID = UserID;
			
			
				return;
			}
			
			

			using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();

				// The UPDATE matches on the original key so a row can be re-keyed in place;
				// ExecuteNonQuery counts only the UPDATE's affected rows, so zero means no row
				// held the original CheckID and UserID.
				using (var cm = new System.Data.SqlClient.SqlCommand(@"UPDATE [dbo].[tInsCheckUsers]  SET [CheckID] = @CheckID, [UserID] = @UserID, [OpenStatus] = @OpenStatus, [OfficeID] = @OfficeID WHERE [CheckID] = @OriginalCheckID AND [UserID] = @OriginalUserID; SELECT [CheckID], [UserID] FROM [dbo].[tInsCheckUsers] WHERE [CheckID] = @OriginalCheckID AND [UserID] = @OriginalUserID", cn))
				{
					cm.Parameters.AddWithValue("@OriginalCheckID", OriginalCheckID);
					cm.Parameters.AddWithValue("@CheckID", CheckID);
					cm.Parameters.AddWithValue("@OriginalUserID",OriginalUserID);
					cm.Parameters.AddWithValue("@UserID", UserID);
					cm.Parameters.AddWithValue("@OpenStatus", OpenStatus);
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);

					if (cm.ExecuteNonQuery() == 0)
					{
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					// Keeps the original key in step with the row as now stored, so the next
					// UPDATE matches it.
					_originalCheckID = CheckID;
					_originalUserID = UserID;
				}
			}
		}

		/// <summary>
		/// Deletes the TInsCheckUser object to the database.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Uses the original key fields rather than the current ones, so a pending key change
			// still targets the row as stored.
			DataPortal_Delete(new TInsCheckUserCriteria(_originalCheckID, _originalUserID));
		}
	
		/// <summary>
		/// Deletes the TInsCheckUser object from database.
		/// </summary>
		/// <param name="criteria">The criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsCheckUserCriteria criteria)
		{
			
			// The WHERE clause comes from the criteria's set values; criteria with only CheckID
			// set would delete every user row for that check.
			var query = string.Format("DELETE FROM [dbo].[tInsCheckUsers] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));

			using (var cn = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new System.Data.SqlClient.SqlCommand(query, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
	
					// Deleting a row that is already gone throws, so deleting the same key twice
					// fails on the second call.
					if (cm.ExecuteNonQuery() == 0)
					{
						throw new System.Data.DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
	}
	
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_checkID = reader.GetInt32("CheckID");
				// Both the current and original key are filled from the same column, so a freshly
				// loaded object starts with no pending key change.
				_originalCheckID = reader.GetInt32("CheckID");
				_userID = reader.GetString("UserID");
				_originalUserID = reader.GetString("UserID");
				_openStatus = reader.GetBoolean("OpenStatus");
				_officeID = reader.GetInt32("OfficeID");
			}
		
			// Marks the object as existing, so Save routes to DataPortal_Update rather than
			// DataPortal_Insert.
			MarkOld();
		}


		#endregion


		#region Support for Recordsets


		public Interfaces.ICRUD SaveForRecordSetSupport()
		{
			// Returns the object Save gives back, since CSLA saves a copy; callers must keep the
			// returned reference, not the old one.
			return base.Save();
		}

		#endregion //Support for Recordsets





		#region Helper methods

		/// <summary>
		/// Gets the unique identifier value.
		/// </summary>
		/// <returns></returns>
		protected override object GetIdValue()
		{
			// Identity comes from the per-instance Guid, not from CheckID and UserID, so the key
			// can change without changing identity.
			return _guidID;
		}

		#endregion
		

	}
}

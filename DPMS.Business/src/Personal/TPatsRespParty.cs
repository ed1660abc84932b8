/*
 * Loads, inserts, updates and deletes one row of dbo.tPatsRespParties as a CSLA business object.
 * The static factory methods build a TPatsRespPartyCriteria and call DataPortal, which in turn
 * runs the matching DataPortal_ method. Fetch and the reader constructor both go through Map,
 * which fills the private backing fields and marks the object as existing. Insert and update first
 * call OnInserting or OnUpdating to stamp Dtmodfd (and OfficeID on insert), then send every
 * property as a SQL parameter; insert reads the new identity back into _id. Default rules require
 * a first and last name of at most 25 characters.
 */
using Csla;
using Csla.Data;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.Maint;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Personal
{
	[Serializable]
	public class TPatsRespParty : BusinessBase<TPatsRespParty>, IPatsRespParty, ICRUD
	{
		#region Business Properties and Methods

		/// <summary>
		/// Joins first and last name with one space, e.g. FirstName "Ann" and LastName "Lee" give
		/// "Ann Lee"; a null part formats as an empty string, leaving only the space beside the
		/// other name.
		/// </summary>
		public string FullName
		{
			get { return string.Format("{0} {1}", FirstName, LastName); }
		}

		/// <summary>
		/// Because this returns false, AddBusinessRules always goes on to add the default first and
		/// last name rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			return false;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		#endregion

		#region  Factory Methods

		/// <summary>
		/// RunLocal keeps creation on the calling side; CheckRules runs the rules at once, so a new
		/// object with empty first and last names starts out invalid.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// The WHERE clause and its parameters both come from criteria.StateBag; only the first
		/// returned row is mapped, and no row at all throws an exception whose text includes the
		/// criteria.
		/// </summary>
		protected void DataPortal_Fetch(TPatsRespPartyCriteria criteria)
		{
			string sQL = String.Format("SELECT [ID], [PatsNumber], [Relationship], [FirstName], [MiddleInit], [LastName], [Address], [City], [State], [ZipCode], [HomePhone], [WorkPhone], [WorkExt], [Comments], [Delete], [dtmodfd], [OfficeID] FROM [dbo].[tPatsRespParties] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sQL, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
							Map(dr);
						else
							throw new Exception(string.Format("The record was not found in 'tPatsRespParties' using the following criteria: {0}.", criteria));
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			// OnInserting runs before the command is built so the fresh Dtmodfd and OfficeID
			// values are the ones sent as parameters.
			bool cancel = false;
			this.OnInserting(ref cancel);
			if (cancel) return;

			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// The batch inserts the row and then selects it back by SCOPE_IDENTITY, so the
				// reader returns the identity generated by this insert and not one from another
				// session or trigger.
				using (var cm = new SqlCommand("INSERT INTO [dbo].[tPatsRespParties] ([PatsNumber], [Relationship], [FirstName], [MiddleInit], [LastName], [Address], [City], [State], [ZipCode], [HomePhone], [WorkPhone], [WorkExt], [Comments], [Delete], [dtmodfd], [OfficeID]) VALUES (@PatsNumber, @Relationship, @FirstName, @MiddleInit, @LastName, @Address, @City, @State, @ZipCode, @HomePhone, @WorkPhone, @WorkExt, @Comments, @Delete, @dtmodfd, @OfficeID); SELECT [ID] FROM [dbo].[tPatsRespParties] WHERE ID = SCOPE_IDENTITY()", cn))
				{
					// PatsNumber, the only nullable number among the columns, goes through
					// ADOHelper.NullCheck; the other values are passed as they stand.
					cm.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(this.PatsNumber));
					cm.Parameters.AddWithValue("@Relationship", Relationship);
					cm.Parameters.AddWithValue("@FirstName", FirstName);
					cm.Parameters.AddWithValue("@MiddleInit", MiddleInit);
					cm.Parameters.AddWithValue("@LastName", LastName);
					cm.Parameters.AddWithValue("@Address", Address);
					cm.Parameters.AddWithValue("@City", City);
					cm.Parameters.AddWithValue("@State", State);
					cm.Parameters.AddWithValue("@ZipCode", ZipCode);
					cm.Parameters.AddWithValue("@HomePhone", HomePhone);
					cm.Parameters.AddWithValue("@WorkPhone", WorkPhone);
					cm.Parameters.AddWithValue("@WorkExt", WorkExt);
					cm.Parameters.AddWithValue("@Comments", Comments);
					cm.Parameters.AddWithValue("@Delete", DeletedFlag);
					cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							// Storing the generated identity in _id lets later updates and
							// DeleteSelf target the row just inserted.
							using (BypassPropertyChecks)
								_id = dr.GetInt32("ID");
						}
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// OnUpdating refreshes Dtmodfd before the parameters are read; OfficeID keeps the
			// value it had.
			bool cancel = false;
			this.OnUpdating(ref cancel);
			if (cancel) return;

			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(@"UPDATE [dbo].[tPatsRespParties] 
                                                 SET [PatsNumber] = @PatsNumber, [Relationship] = @Relationship, [FirstName] = @FirstName, [MiddleInit] = @MiddleInit, [LastName] = @LastName, [Address] = @Address, [City] = @City, [State] = @State, [ZipCode] = @ZipCode, [HomePhone] = @HomePhone, [WorkPhone] = @WorkPhone, [WorkExt] = @WorkExt, [Comments] = @Comments, [Delete] = @Delete, [dtmodfd] = @dtmodfd, [OfficeID] = @OfficeID
                                                 WHERE [ID] = @ID", cn))
				{
					// @ID is the only parameter used in the WHERE clause; all other parameters
					// overwrite the row's columns.
					cm.Parameters.AddWithValue("@ID", Id);
					cm.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(this.PatsNumber));
					cm.Parameters.AddWithValue("@Relationship", Relationship);
					cm.Parameters.AddWithValue("@FirstName", FirstName);
					cm.Parameters.AddWithValue("@MiddleInit", MiddleInit);
					cm.Parameters.AddWithValue("@LastName", LastName);
					cm.Parameters.AddWithValue("@Address", Address);
					cm.Parameters.AddWithValue("@City", City);
					cm.Parameters.AddWithValue("@State", State);
					cm.Parameters.AddWithValue("@ZipCode", ZipCode);
					cm.Parameters.AddWithValue("@HomePhone", HomePhone);
					cm.Parameters.AddWithValue("@WorkPhone", WorkPhone);
					cm.Parameters.AddWithValue("@WorkExt", WorkExt);
					cm.Parameters.AddWithValue("@Comments", Comments);
					cm.Parameters.AddWithValue("@Delete", DeletedFlag);
					cm.Parameters.AddWithValue("@dtmodfd", Dtmodfd);
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Zero affected rows means no row with this Id exists any more, so the
						// update is reported as a concurrency failure instead of passing silently.
						if (dr.RecordsAffected == 0)
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						if (dr.Read())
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
		/// Wraps the current _id in criteria so deleting this object goes through the same
		/// WHERE-building path as deleting by id.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TPatsRespPartyCriteria(_id));
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TPatsRespPartyCriteria criteria)
		{
			string sQL = String.Format("DELETE FROM [dbo].[tPatsRespParties] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sQL, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// A delete that touches no row, e.g. one already removed by someone else,
					// throws instead of succeeding silently.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		/// <summary>
		/// Copies every column into the backing fields without going through the property setters;
		/// a DBNull PatsNumber becomes null, while the other columns are read through
		/// SafeDataReader's typed getters.
		/// </summary>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_id = reader.GetInt32("ID");
				_patsNumber = reader.IsDBNull("PatsNumber") ? default(int?) : reader.GetInt32("PatsNumber");
				_relationship = reader.GetString("Relationship");
				_firstName = reader.GetString("FirstName");
				_middleInit = reader.GetString("MiddleInit");
				_lastName = reader.GetString("LastName");
				_address = reader.GetString("Address");
				_city = reader.GetString("City");
				_state = reader.GetString("State");
				_zipCode = reader.GetString("ZipCode");
				_homePhone = reader.GetString("HomePhone");
				_workPhone = reader.GetString("WorkPhone");
				_workExt = reader.GetString("WorkExt");
				_comments = reader.GetString("Comments");
				_delete = reader.GetBoolean("Delete");
				_dtmodfd = reader.GetDateTime("dtmodfd");
				_officeID = reader.GetInt32("OfficeID");
			}
			// MarkOld flags the object as existing and unchanged, so the next Save runs
			// DataPortal_Update rather than DataPortal_Insert.
			MarkOld();
		}

		/// <summary>
		/// Returns the object that Save gives back, typed as ICRUD; callers should carry on with
		/// that returned object, since CSLA's Save returns a new instance.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}
		#endregion

		#region fields
		/// <summary>
		/// Each property is registered with RelationshipTypes.PrivateField, so its value lives in
		/// the matching private field that GetProperty and SetProperty receive by reference.
		/// </summary>
		private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// PatsNumber is the only registration with an explicit default, null.
		/// </summary>
		private static readonly PropertyInfo<int?> _patsNumberProperty = RegisterProperty<int?>(p => p.PatsNumber, string.Empty, default(int?), RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _relationshipProperty = RegisterProperty<string>(p => p.Relationship, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _firstNameProperty = RegisterProperty<string>(p => p.FirstName, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _middleInitProperty = RegisterProperty<string>(p => p.MiddleInit, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _lastNameProperty = RegisterProperty<string>(p => p.LastName, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _addressProperty = RegisterProperty<string>(p => p.Address, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _cityProperty = RegisterProperty<string>(p => p.City, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _stateProperty = RegisterProperty<string>(p => p.State, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _zipCodeProperty = RegisterProperty<string>(p => p.ZipCode, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _homePhoneProperty = RegisterProperty<string>(p => p.HomePhone, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _workPhoneProperty = RegisterProperty<string>(p => p.WorkPhone, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _workExtProperty = RegisterProperty<string>(p => p.WorkExt, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<string> _commentsProperty = RegisterProperty<string>(p => p.Comments, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<bool> _deleteProperty = RegisterProperty<bool>(p => p.DeletedFlag, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);
		/// <summary>
		/// Every backing field starts at its registered property's default value.
		/// </summary>
		private int _id = _idProperty.DefaultValue;
		private int? _patsNumber = _patsNumberProperty.DefaultValue;
		private string _relationship = _relationshipProperty.DefaultValue;
		private string _firstName = _firstNameProperty.DefaultValue;
		private string _middleInit = _middleInitProperty.DefaultValue;
		private string _lastName = _lastNameProperty.DefaultValue;
		private string _address = _addressProperty.DefaultValue;
		private string _city = _cityProperty.DefaultValue;
		private string _state = _stateProperty.DefaultValue;
		private string _zipCode = _zipCodeProperty.DefaultValue;
		private string _homePhone = _homePhoneProperty.DefaultValue;
		private string _workPhone = _workPhoneProperty.DefaultValue;
		private string _workExt = _workExtProperty.DefaultValue;
		private string _comments = _commentsProperty.DefaultValue;
		private bool _delete = _deleteProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		private int _officeID = _officeIDProperty.DefaultValue;
		#endregion

		#region constructors
		/// <summary>
		/// The parameterless constructor is private so instances come from the factory methods
		/// through DataPortal.
		/// </summary>
		private TPatsRespParty() { }

		/// <summary>
		/// Sets only the id; every other field keeps its default value.
		/// </summary>
		internal TPatsRespParty(int id)
		{
			using (BypassPropertyChecks)
				_id = id;
		}

		/// <summary>
		/// Builds an existing object straight from a reader positioned on a row; Map marks it old.
		/// </summary>
		internal TPatsRespParty(SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// The base rules are added first; after that, the default rules below are added unless
		/// AddBusinessValidationRules returns true.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			// if this is true, means person defined their own validation rules.  If false, then continue on and build the default validation rules.
			if (AddBusinessValidationRules())
				return;

			// A missing name or one longer than 25 characters, e.g. a 26-character FirstName,
			// makes the object invalid.
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_firstNameProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_firstNameProperty, 25));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.Required(_lastNameProperty));
			BusinessRules.AddRule(new Csla.Rules.CommonRules.MaxLength(_lastNameProperty, 25));
		}
		#endregion

		#region Client properties
		/// <summary>
		/// Marks Id as the primary key and an identity column for data-bound designers.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, true)]
		public int Id
		{
			get { return GetProperty(_idProperty, _id); }
			// The setter is internal, so code outside the assembly cannot change the key.
			internal set { SetProperty(_idProperty, ref _id, value); }
		}
		public int? PatsNumber
		{
			get { return GetProperty(_patsNumberProperty, _patsNumber); }
			set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
		}
		public string Relationship
		{
			get { return GetProperty(_relationshipProperty, _relationship); }
			set { SetProperty(_relationshipProperty, ref _relationship, value); }
		}
		public string FirstName
		{
			get { return GetProperty(_firstNameProperty, _firstName); }
			set { SetProperty(_firstNameProperty, ref _firstName, value); }
		}
		public string MiddleInit
		{
			get { return GetProperty(_middleInitProperty, _middleInit); }
			set { SetProperty(_middleInitProperty, ref _middleInit, value); }
		}
		public string LastName
		{
			get { return GetProperty(_lastNameProperty, _lastName); }
			set { SetProperty(_lastNameProperty, ref _lastName, value); }
		}
		public string Address
		{
			get { return GetProperty(_addressProperty, _address); }
			set { SetProperty(_addressProperty, ref _address, value); }
		}
		public string City
		{
			get { return GetProperty(_cityProperty, _city); }
			set { SetProperty(_cityProperty, ref _city, value); }
		}
		public string State
		{
			get { return GetProperty(_stateProperty, _state); }
			set { SetProperty(_stateProperty, ref _state, value); }
		}
		public string ZipCode
		{
			get { return GetProperty(_zipCodeProperty, _zipCode); }
			set { SetProperty(_zipCodeProperty, ref _zipCode, value); }
		}
		public string HomePhone
		{
			get { return GetProperty(_homePhoneProperty, _homePhone); }
			set { SetProperty(_homePhoneProperty, ref _homePhone, value); }
		}
		public string WorkPhone
		{
			get { return GetProperty(_workPhoneProperty, _workPhone); }
			set { SetProperty(_workPhoneProperty, ref _workPhone, value); }
		}
		public string WorkExt
		{
			get { return GetProperty(_workExtProperty, _workExt); }
			set { SetProperty(_workExtProperty, ref _workExt, value); }
		}
		public string Comments
		{
			get { return GetProperty(_commentsProperty, _comments); }
			set { SetProperty(_commentsProperty, ref _comments, value); }
		}
		public bool DeletedFlag
		{
			get { return GetProperty(_deleteProperty, _delete); }
			set { SetProperty(_deleteProperty, ref _delete, value); }
		}
		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}
		#endregion

		#region factory methods
		/// <summary>
		/// Goes through DataPortal so DataPortal_Create runs and the rules are checked on the new
		/// object.
		/// </summary>
		public static TPatsRespParty NewTPatsRespParty()
		{
			return DataPortal.Create<TPatsRespParty>();
		}

		/// <summary>
		/// Fetches by id through DataPortal_Fetch, which throws when no matching row is found.
		/// </summary>
		public static TPatsRespParty GetById(int id)
		{
			var criteria = new TPatsRespPartyCriteria() { Id = id };
			return DataPortal.Fetch<TPatsRespParty>(criteria);
		}

		/// <summary>
		/// Deletes by id through DataPortal_Delete without loading the object first; deleting a
		/// missing row throws.
		/// </summary>
		public static void DeleteTPatsRespParty(int id)
		{
			var criteria = new TPatsRespPartyCriteria() { Id = id };
			DataPortal.Delete<TPatsRespParty>(criteria);
		}

		/// <summary>
		/// Sets values through the public setters, so SetProperty applies its usual change
		/// tracking; OfficeID comes from TConfig.Current.OfficeId.
		/// </summary>
		private void OnInserting(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
			OfficeID = TConfig.Current.OfficeId;
		}
		/// <summary>
		/// On update only the timestamp is refreshed, so a row keeps the OfficeID it was first
		/// saved with.
		/// </summary>
		private void OnUpdating(ref bool cancel)
		{
			Dtmodfd = DateTimer.Now;
		}

		/// <summary>
		/// Checks for a matching row through ExistsCommand, without creating a TPatsRespParty.
		/// </summary>
		public static bool Exists(TPatsRespPartyCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
		#endregion
	}
}

using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using DPMS.Business.Interfaces;
using System.ComponentModel;

namespace DPMS.Business.Personal
{
	/// <summary>
	/// 
	/// Object representing a record in 'tPDDataTypes'.
	/// </summary>
	[Serializable]
	public class TPDDataType : BusinessBase<TPDDataType>, IPDDataType, ICRUD
	{
		/// <summary>
		/// The property information for the 'ID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'ID'.
		/// </summary>
		private int _id = _idProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'OriginalID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _originalIdProperty = RegisterProperty<int>(p => p.OriginalId, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'OriginalID'.
		/// </summary>
		private int _originalId = _originalIdProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'DataType' field.
		/// </summary>
		private static readonly PropertyInfo<string> _dataTypeProperty = RegisterProperty<string>(p => p.DataType, string.Empty, (string)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'DataType'.
		/// </summary>
		private string _dataType = _dataTypeProperty.DefaultValue;

		/// <summary>
		/// Adds any additional business rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// Adds no extra rules. Returning false lets AddBusinessRules still add the
			// 50-character MaxLength rule on DataType.
			return false;
		}

		/// <summary>
		/// Adds any additional object authorization rules.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		/// <summary>
		/// Creates a new entity and checks its business rules.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			
			BusinessRules.CheckRules();
		}

		/// <summary>
		/// Fetches a record from 'tPDDataTypes'.
		/// </summary>
		/// <param name="criteria">The fetch criteria to find the data to fetch.</param>
		protected void DataPortal_Fetch(TPDDataTypeCriteria criteria)
		{
			// The same StateBag drives both the WHERE text and its parameters.
			string sql = string.Format("SELECT [ID], [DataType] FROM [dbo].[tPDDataTypes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Only the first row is mapped. No match throws.
						if (dr.Read())
						{
							Map(dr);
						}
						else
						{
							throw new Exception(string.Format("The record was not found in 'tPDDataTypes' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new record into 'tPDDataTypes'.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// The ID is not an identity column here: the caller supplies it, so a duplicate ID
				// fails on the table's key.
				using (var cm = new SqlCommand("INSERT INTO [dbo].[tPDDataTypes] ([ID], [DataType]) VALUES (@ID, @DataType)", cn))
				{
					cm.Parameters.AddWithValue("@ID", Id);
					cm.Parameters.AddWithValue("@DataType", ADOHelper.NullCheck(DataType));
					
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					
					// After insert, the stored key equals Id. A later Update compares OriginalId
					// with Id to spot a key change.
					_originalId = Id;
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TPDDataType"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// A changed Id is a key change. The record is moved under the new key rather than
			// updated in place.
			if (OriginalId != Id)
			{
				// Step one inserts a copy under the new Id, so the new key exists before the
				// children are saved against it.
				new TPDDataType()
				{
					Id = Id,
					DataType = DataType,
				}.Save();
				
				using (var cn = new SqlConnection(ADOHelper.ConnectionString))
				{
					cn.Open();
					// Step two saves the child objects on this connection once the new key row
					// exists.
					FieldManager.UpdateChildren(this, cn);
				}
				
				var criteria = new TPDDataTypeCriteria()
				{
					Id = OriginalId,
				};
				// Step three removes the row under the old key. This happens last, so the data
				// always sits under at least one key. No row under the old key throws
				// DBConcurrencyException.
				DataPortal_Delete(criteria);
				
				// From here on, OriginalId matches the new key, so a later Update takes the
				// in-place branch.
				OriginalId = Id;
			}
			
			else {
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// WHERE uses the stored key, @OriginalID. In this branch it equals @ID, so the key
				// stays the same and only DataType changes.
				using (var cm = new SqlCommand(@"UPDATE [dbo].[tPDDataTypes]  SET [ID] = @ID, [DataType] = @DataType WHERE [ID] = @OriginalID; SELECT [ID] FROM [dbo].[tPDDataTypes] WHERE [ID] = @OriginalID", cn))
				{
					cm.Parameters.AddWithValue("@OriginalID", OriginalId);
					cm.Parameters.AddWithValue("@ID", Id);
					cm.Parameters.AddWithValue("@DataType", ADOHelper.NullCheck(DataType));
					
					// Zero rows updated means the record under OriginalId is gone, and this
					// throws.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					
					_originalId = Id;
				}
			} }
		}

		/// <summary>
		/// Self deletes the <see cref="TPDDataType"/> object.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Deletes by OriginalId, the key the row has in the database, not the current Id.
			DataPortal_Delete(new TPDDataTypeCriteria(_originalId));
		}

		/// <summary>
		/// Deletes the <see cref="TPDDataType"/> object from database.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TPDDataTypeCriteria criteria)
		{
			string sql = string.Format("DELETE FROM [dbo].[tPDDataTypes] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				using (var cm = new SqlCommand(sql, cn))
				{
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					
					// Zero rows deleted throws DBConcurrencyException.
					if (cm.ExecuteNonQuery() == 0)
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
				}
			}
		}

		/// <summary>
		///  Loads a <see cref="TPDDataType"/> object from the given SafeDataReader.
		/// </summary>
		/// <param name="reader">The SafeDataReader to use.</param>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_id = reader.GetInt32("ID");
				// After a load, OriginalId equals Id, so no key change is seen until Id is set
				// again.
				_originalId = reader.GetInt32("ID");
				// SafeDataReader gives "" for a NULL DataType.
				_dataType = reader.GetString("DataType");
			}

			// MarkOld makes the next Save run Update rather than Insert.
			MarkOld();
		}

		/// <summary>
		///  Saves the <see cref="TPDDataType"/> object into the database. Should be used
		/// when trying to save full record sets using Record Set Support.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			return Save();
		}

		private TPDDataType() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDDataType"/> class.
		/// </summary>
		/// <param name="id">The Id.</param>
		internal TPDDataType(int id)
		{
			// Sets the key only. The object stays new, so Save inserts with this Id.
			using (BypassPropertyChecks)
			{
				_id = id;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDDataType"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		internal TPDDataType(SafeDataReader reader)
		{
			Map(reader);
		}

		/// <summary>
		/// Adds the business rules.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

			if (AddBusinessValidationRules()) { return; }

			// 50 characters is the longest DataType the object accepts.
			BusinessRules.AddRule(new MaxLength(_dataTypeProperty, 50));
		}

		/// <summary>
		/// Gets or sets the ID.
		/// </summary>
		[DataObjectField(true, false)]
		public int Id
		{
			get { return GetProperty(_idProperty, _id); }
			// Id is settable because the key is chosen by the caller. Changing it on a saved
			// object moves the record when it is updated.
			set { SetProperty(_idProperty, ref _id, value); }
		}

		/// <summary>
		/// Gets or sets the OriginalID.
		/// </summary>
		internal int OriginalId
		{
			// OriginalId is internal. It holds the key the row has in the database, which can
			// differ from Id until the next save.
			get { return GetProperty(_originalIdProperty, _originalId); }
			set { SetProperty(_originalIdProperty, ref _originalId, value); }
		}

		/// <summary>
		/// Gets or sets the Data Type.
		/// </summary>
		public string DataType
		{
			get { return GetProperty(_dataTypeProperty, _dataType); }
			set { SetProperty(_dataTypeProperty, ref _dataType, value); }
		}

		/// <summary>
        /// Factory method. Creates a new <see cref="DPMS.Business.Personal.TPDDataType"/> object.
        /// </summary>
        /// <returns>A reference to the created <see cref="DPMS.Business.Personal.TPDDataType"/> object.</returns>
		public static TPDDataType NewTPDDataType()
		{
			return DataPortal.Create<TPDDataType>();
		}

		/// <summary>
        /// Factory method. Loads an <see cref="DPMS.Business.Personal.TPDDataType"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id parameter of the TPDDataType to fetch.</param>
        /// <returns>A reference to the fetched <see cref="DPMS.Business.Personal.TPDDataType"/> object.</returns>
		public static TPDDataType GetById(int id)
		{
			return DataPortal.Fetch<TPDDataType>(new TPDDataTypeCriteria() { Id = id });
		}

		/// <summary>
        /// Factory method. Deletes a <see cref="DPMS.Business.Personal.TPDDataType"/> object, based on given parameters.
        /// </summary>
        /// <param name="id">The Id of the TPDDataType to delete.</param>
		public static void DeleteTPDDataType(int id)
		{
			DataPortal.Delete<TPDDataType>(new TPDDataTypeCriteria() { Id = id });
		}

		/// <summary>
        /// Determines whether a <see cref="DPMS.Business.Personal.TPDDataType"/> record exists.
        /// </summary>
        /// <param name="criteria">The fetch criteria.</param>
        /// <returns>True if a matching record exists.</returns>
		public static bool Exists(TPDDataTypeCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
	}
}

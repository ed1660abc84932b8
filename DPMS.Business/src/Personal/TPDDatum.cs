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
using DPMS.Business.Maint;

namespace DPMS.Business.Personal
{
	/// <summary>
	/// Object representing a record in 'tPDData'.
	/// </summary>
	[Serializable]
	public class TPDDatum : BusinessBase<TPDDatum>, IPDDatum, ICRUD
	{
		/// <summary>
		/// The property information for the 'PatsNumber' field.
		/// </summary>
		private static readonly PropertyInfo<int?> _patsNumberProperty = RegisterProperty<int?>(p => p.PatsNumber, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'PatsNumber'.
		/// </summary>
		private int? _patsNumber = _patsNumberProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'FieldID' field.
		/// </summary>
		private static readonly PropertyInfo<int?> _fieldIDProperty = RegisterProperty<int?>(p => p.FieldID, string.Empty, (int?)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'FieldID'.
		/// </summary>
		private int? _fieldID = _fieldIDProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'PDData' field.
		/// </summary>
		private static readonly PropertyInfo<string> _pDDataProperty = RegisterProperty<string>(p => p.PDData, string.Empty, (string)null, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'PDData'.
		/// </summary>
		private string _pDData = _pDDataProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'OfficeID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _officeIDProperty = RegisterProperty<int>(p => p.OfficeID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'OfficeID'.
		/// </summary>
		private int _officeID = _officeIDProperty.DefaultValue;

		/// <summary>
		/// The property information for the 'ID' field.
		/// </summary>
		private static readonly PropertyInfo<int> _idProperty = RegisterProperty<int>(p => p.Id, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// The field for holding the value of 'ID'.
		/// </summary>
		private int _id = _idProperty.DefaultValue;

		/// <summary>
		/// Adds any additional business rules.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			// Adds no extra rules. Returning false lets the 50-character MaxLength rule on PDData
			// still be added.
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
		/// Fetches a record from 'tPDData'.
		/// </summary>
		/// <param name="criteria">The fetch criteria to find the data to fetch.</param>
		protected void DataPortal_Fetch(TPDDatumCriteria criteria)
		{
			// The StateBag supplies both the WHERE text and its parameters.
			string sql = string.Format("SELECT [PatsNumber], [FieldID], [PDData], [OfficeID], [ID] FROM [dbo].[tPDData] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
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
							throw new Exception(string.Format("The record was not found in 'tPDData' using the following criteria: {0}.", criteria));
						}
					}
				}
			}
		}

		/// <summary>
		/// Inserts a new record into 'tPDData'.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			bool cancel = false;
			// OfficeID is replaced with the current office before the parameters are bound.
			OnInserting(ref cancel);
			if (cancel) { return; }
			
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// SCOPE_IDENTITY gives the ID of the row made by this INSERT, ignoring identities
				// made by triggers.
				using (var cm = new SqlCommand(@"INSERT INTO [dbo].[tPDData] ([PatsNumber], [FieldID], [PDData], [OfficeID]) VALUES (@PatsNumber, @FieldID, @PDData, @OfficeID); SELECT [ID] FROM [dbo].[tPDData] WHERE ID = SCOPE_IDENTITY()", cn))
				{
					// NullCheck sends a null PatsNumber, FieldID or PDData as a database NULL.
					cm.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
					cm.Parameters.AddWithValue("@FieldID", ADOHelper.NullCheck(FieldID));
					cm.Parameters.AddWithValue("@PDData", ADOHelper.NullCheck(PDData));
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						if (dr.Read())
						{
							using (BypassPropertyChecks)
							{
								// The new key is written to the field directly, because Id has
								// only an internal setter.
								_id = dr.GetInt32("ID");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Updates in the database all changes made to the <see cref="TPDDatum"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			using (var cn = new SqlConnection(ADOHelper.ConnectionString))
			{
				cn.Open();
				// OfficeID is written back on every update, so the stored office is whatever the
				// object holds, which is the value it was loaded with unless changed.
				using (var cm = new SqlCommand(@"UPDATE [dbo].[tPDData]  SET [PatsNumber] = @PatsNumber, [FieldID] = @FieldID, [PDData] = @PDData, [OfficeID] = @OfficeID WHERE [ID] = @ID", cn))
				{
					cm.Parameters.AddWithValue("@PatsNumber", ADOHelper.NullCheck(PatsNumber));
					cm.Parameters.AddWithValue("@FieldID", ADOHelper.NullCheck(FieldID));
					cm.Parameters.AddWithValue("@PDData", ADOHelper.NullCheck(PDData));
					cm.Parameters.AddWithValue("@OfficeID", OfficeID);
					cm.Parameters.AddWithValue("@ID", Id);
					
					using (var dr = new SafeDataReader(cm.ExecuteReader()))
					{
						// Zero affected rows means no row has this ID, and this throws.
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
		/// Self deletes the <see cref="TPDDatum"/> object.
		/// </summary>
		protected override void DataPortal_DeleteSelf()
		{
			// Self-delete keys on ID only.
			DataPortal_Delete(new TPDDatumCriteria(_id));
		}

		/// <summary>
		/// Deletes the <see cref="TPDDatum"/> object from database.
		/// </summary>
		/// <param name="criteria">The delete criteria.</param>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TPDDatumCriteria criteria)
		{
			string sql = string.Format("DELETE FROM [dbo].[tPDData] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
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
		///  Loads a <see cref="TPDDatum"/> object from the given SafeDataReader.
		/// </summary>
		/// <param name="reader">The SafeDataReader to use.</param>
		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				// NULL PatsNumber and FieldID are kept as null, matching the nullable properties.
				_patsNumber = reader.IsDBNull("PatsNumber") ? (int?)null : reader.GetInt32("PatsNumber");
				_fieldID = reader.IsDBNull("FieldID") ? (int?)null : reader.GetInt32("FieldID");
				// SafeDataReader gives "" for a NULL PDData.
				_pDData = reader.GetString("PDData");
				_officeID = reader.GetInt32("OfficeID");
				_id = reader.GetInt32("ID");
			}

			// MarkOld makes the next Save run Update rather than Insert.
			MarkOld();
		}

		/// <summary>
		///  Saves the <see cref="TPDDatum"/> object into the database. Should be used
		/// when trying to save full record sets using Record Set Support.
		/// </summary>
		public ICRUD SaveForRecordSetSupport()
		{
			// Save returns a new instance; use the returned reference.
			return Save();
		}

		private TPDDatum() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDDatum"/> class.
		/// </summary>
		/// <param name="id">The Id.</param>
		internal TPDDatum(int id)
		{
			// Sets only the key without running rules. The object stays new, so Save still
			// inserts, and the identity column then assigns a new ID.
			using (BypassPropertyChecks)
			{
				_id = id;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DPMS.Business.Personal.TPDDatum"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
		internal TPDDatum(SafeDataReader reader)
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

			// A patient's entered value may be at most 50 characters. Longer values leave the
			// object invalid and block Save.
			BusinessRules.AddRule(new MaxLength(_pDDataProperty, 50));
		}

		/// <summary>
		/// Gets or sets the patients number.
		/// </summary>
		public int? PatsNumber
		{
			get { return GetProperty(_patsNumberProperty, _patsNumber); }
			set { SetProperty(_patsNumberProperty, ref _patsNumber, value); }
		}

		/// <summary>
		/// Gets or sets the field ID.
		/// </summary>
		public int? FieldID
		{
			get { return GetProperty(_fieldIDProperty, _fieldID); }
			set { SetProperty(_fieldIDProperty, ref _fieldID, value); }
		}

		/// <summary>
		/// Gets or sets the PD data.
		/// </summary>
		public string PDData
		{
			get { return GetProperty(_pDDataProperty, _pDData); }
			set { SetProperty(_pDDataProperty, ref _pDData, value); }
		}

		/// <summary>
		/// Gets or sets the office ID.
		/// </summary>
		public int OfficeID
		{
			get { return GetProperty(_officeIDProperty, _officeID); }
			set { SetProperty(_officeIDProperty, ref _officeID, value); }
		}

		/// <summary>
		/// Gets the ID.
		/// </summary>
		[DataObjectField(true, true)]
		public int Id
		{
			get { return GetProperty(_idProperty, _id); }
			internal set { SetProperty(_idProperty, ref _id, value); }
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TPDDatum"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TPDDatum"/> object.</returns>
		public static TPDDatum NewTPDDatum()
		{
			return DataPortal.Create<TPDDatum>();
		}

		/// <summary>
		/// Factory method. Loads an <see cref="TPDDatum"/> object, based on given parameters.
		/// </summary>
		/// <param name="id">The Id parameter of the TPDDatum to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TPDDatum"/> object.</returns>
		public static TPDDatum GetById(int id)
		{
			return DataPortal.Fetch<TPDDatum>(new TPDDatumCriteria() { Id = id });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TPDDatum"/> object, based on given parameters.
		/// </summary>
		/// <param name="id">The Id of the TPDDatum to delete.</param>
		public static void DeleteTPDDatum(int id)
		{
			DataPortal.Delete<TPDDatum>(new TPDDatumCriteria() { Id = id });
		}

		/// <summary>
		/// Called within the Insert method allows the object to validate/change values before inserting the data
		/// and allows the ability to cancel just this part of the save process.
		/// </summary>
		/// <param name="cancel">Set if you want to cancel this part of the save process.</param>
		private void OnInserting(ref bool cancel)
		{
			// Every new patient value belongs to the office in the current configuration.
			OfficeID = TConfig.Current.OfficeId;
		}

		/// <summary>
		/// Determines whether a <see cref="TPDDatum"/> record exists.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>True if a matching record exists.</returns>
		public static bool Exists(TPDDatumCriteria criteria)
		{
			// Checks whether a matching record exists, using fetch-style criteria, without loading
			// it.
			return ExistsCommand.Execute(criteria);
		}
	}
}

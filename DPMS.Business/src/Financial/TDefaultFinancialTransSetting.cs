using System;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Rules.CommonRules;
using Csla.Serialization;

using DPMS.Business.Interfaces;
using DPMS.Extensions;

namespace DPMS.Business.Financial
{
	/// <summary>
	/// TDefaultFinancialTransSetting (editable business object).
	/// </summary>
	[Serializable]
	public class TDefaultFinancialTransSetting : BusinessBase<TDefaultFinancialTransSetting>, ICRUD
	{
		/// <summary>
		/// When this returns true, the default validation rules are not registered.
		/// </summary>
		protected bool AddBusinessValidationRules() { return false; }

		#region Business Properties and Methods

		#region Properties

		private static readonly PropertyInfo<int> _transIDProperty = RegisterProperty<int>(p => p.TransID, string.Empty, RelationshipTypes.PrivateField);
		private int _transID = _transIDProperty.DefaultValue;
		/// <summary>
		/// Gets and sets the Trans ID value.
		/// </summary>
		[System.ComponentModel.DataObjectField(true, false)]
		public int TransID
		{
			get { return GetProperty(_transIDProperty, _transID); }
			set { SetProperty(_transIDProperty, ref _transID, value); }
		}

		private static readonly PropertyInfo<int> _originalTransIDProperty = RegisterProperty<int>(p => p.OriginalTransID, string.Empty, RelationshipTypes.PrivateField);
		private int _originalTransID = _originalTransIDProperty.DefaultValue;
		/// <summary>
		/// Used for optimistic concurrency and references
		/// </summary>
		internal int OriginalTransID
		{
			get { return GetProperty(_originalTransIDProperty, _originalTransID); }
			set { SetProperty(_originalTransIDProperty, ref _originalTransID, value); }
		}
		private static readonly PropertyInfo<string> _descriptionProperty = RegisterProperty<string>(p => p.Description, string.Empty, RelationshipTypes.PrivateField);
		private string _description = _descriptionProperty.DefaultValue;
		/// <summary>
		/// Gets and sets the Description value.
		/// </summary>
		public string Description
		{
			get { return GetProperty(_descriptionProperty, _description); }
			set { SetProperty(_descriptionProperty, ref _description, value); }
		}

		#endregion Properties

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TDefaultFinancialTransSetting"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TDefaultFinancialTransSetting"/> object.</returns>
		public static TDefaultFinancialTransSetting NewTDefaultFinancialTransSetting()
		{
			return DataPortal.Create<TDefaultFinancialTransSetting>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TDefaultFinancialTransSetting"/> object, based on given parameters.
		/// </summary>
		/// <param name="transID">The TransID parameter of the TDefaultFinancialTransSetting to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TDefaultFinancialTransSetting"/> object.</returns>
		public static TDefaultFinancialTransSetting GetByTransID(int transID)
		{
			return DataPortal.Fetch<TDefaultFinancialTransSetting>(new TDefaultFinancialTransSettingCriteria { TransID = transID });
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TDefaultFinancialTransSetting"/> object, based on given parameters.
		/// </summary>
		/// <param name="transID">The TransID of the TDefaultFinancialTransSetting to delete.</param>
		public static void DeleteTDefaultFinancialTransSetting(int transID)
		{
			DataPortal.Delete<TDefaultFinancialTransSetting>(new TDefaultFinancialTransSettingCriteria { TransID = transID });
		}

		/// <summary>
		/// You must override this method to build in business rules.
		/// If the AddBusinessValidationRules return true the attribute here will not register.
		/// </summary>
		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();

		    // AddBusinessValidationRules always returns false here, so the required and
		    // 50-character limits on Description are always registered.
		    if (this.AddBusinessValidationRules())
		        return;

			BusinessRules.AddRule(new Required(_descriptionProperty));
			BusinessRules.AddRule(new MaxLength(_descriptionProperty, 50));

		}


		/// <summary>
		/// You must override this method to authorize the object.
		/// </summary>
		protected static void AddObjectAuthorizationRules()
		{
		}

		/// <summary>
		/// Factory method. Exists a <see cref="TDefaultFinancialTransSetting"/> object.
		/// </summary>
		/// <returns>A <see cref="Boolean"/> based on if the exists executed correctly.</returns>
		public static bool Exists(TDefaultFinancialTransSettingCriteria criteria)
		{
			return ExistsCommand.Execute(criteria);
		}
		#endregion Factory Methods

		#endregion Business Properties and Methods

		#region Constructor
		/// <summary>
		/// Initializes a new instance of the <see cref="TDefaultFinancialTransSetting"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        private TDefaultFinancialTransSetting()
		{
			/* require use of factory method */ 
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TDefaultFinancialTransSetting"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        internal TDefaultFinancialTransSetting(int transID)
		{
			// Property checks are bypassed so setting the key during construction does not run
			// rules or mark the object dirty.
			using (BypassPropertyChecks)
			{ 
				_transID = transID;
			}
			/* require use of factory method */
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="TDefaultFinancialTransSetting"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
        internal TDefaultFinancialTransSetting(SafeDataReader reader)
		{
			Map(reader);
		}

		#endregion

		#region Data Access

		#region DataPortal Override

		/// <summary>
		/// Creation runs on the client with no database call; it only evaluates the rules, so a new
		/// object starts invalid until Description is set.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			BusinessRules.CheckRules();
		}

		protected void DataPortal_Fetch(TDefaultFinancialTransSettingCriteria criteria)
		{
			// The table name is fixed text; the WHERE clause and its parameters both come from the
			// criteria state bag, so they must be built from the same bag.
			string sqlCommand = string.Format(
@"SELECT 
		[TransID], 
		[Description] 
	FROM [dbo].[{0}] {1}", 
"tDefaultFinancialTransSetting", 
ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(sqlCommand, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
   
					using (var dataReader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first matching row is mapped; any further rows are ignored.
						if (dataReader.Read())
						{
							Map(dataReader);
							return;
						}

					    // A missing record is an exception rather than an empty object, so callers
					    // must expect a throw for an unknown key.
					    throw new Exception(
					        $"The record was not found in 'tDefaultFinancialTransSetting' using the following criteria: {criteria}."
					        );
					}
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			string sqlCommand = 
@"INSERT INTO [dbo].[tDefaultFinancialTransSetting] (
		[TransID], 
		[Description]
	) VALUES (
		@TransID, 
		@Description
	)";

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(sqlCommand, connection))
				{
				    command.Parameters.AddWithValue(
				    "@TransID",
                    TransID);
				    command.Parameters.AddWithValue(
				    "@Description",
                    Description);
					
					// An insert that affects no rows is treated as the same conflict as a failed
					// update.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
					// Recording the key after a successful insert lets the next save find this row
					// by its original key.
					_originalTransID = TransID;
				}
			}
		}

		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
		    // A changed key is saved as a new row, child objects are updated, then the row under
		    // the old key is deleted, so the key change never runs through the UPDATE statement
		    // below.
		    if (OriginalTransID != TransID)
		    {
		        var newSetting = new TDefaultFinancialTransSetting
		        {
		            TransID = TransID,
		            Description = Description
		        };
                newSetting.Save();

		        using (var connection = new SqlConnection(ADOHelper.ConnectionString))
		        {
		            // Every time we get a new connection, open it.
		            connection.Open();

		            FieldManager.UpdateChildren(
		                    this,
		                    connection
		                );
		        }
		        var criteria = new TDefaultFinancialTransSettingCriteria
		        {
		            TransID = OriginalTransID
		        };
		        // If this delete finds no row it throws, after the new row has already been
		        // inserted; the transaction scope is what keeps the two steps together.
		        DataPortal_Delete(criteria);
                // Resetting the original key makes a later save take the plain UPDATE path instead
                // of inserting again.
                OriginalTransID = TransID;

		        return;
		    }

            // The WHERE uses the original key so the row is found even if the key is set in the
            // same statement.
            string sqlCommand = 
@"UPDATE [dbo].[tDefaultFinancialTransSetting] 
SET 
		[TransID] = @TransID, 
		[Description] = @Description
WHERE
		[TransID] = @OriginalTransID;
SELECT [TransID]
	FROM [dbo].[tDefaultFinancialTransSetting]
	WHERE [TransID] = @OriginalTransID
";

			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(sqlCommand, connection))
				{
				    command.Parameters.AddWithValue(
				    "@OriginalTransID",
                    OriginalTransID);
				    command.Parameters.AddWithValue(
				    "@TransID",
                    TransID);
				    command.Parameters.AddWithValue(
				    "@Description",
                    Description);
					
					// Zero rows affected means no row held the original key, which is reported as
					// a concurrency conflict.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
					// The stored key now matches the current one, so the next update targets the
					// row just written.
					_originalTransID = TransID;
				}
			}
		}

		protected override void DataPortal_DeleteSelf()
		{
			DataPortal_Delete(new TDefaultFinancialTransSettingCriteria(_originalTransID));
		}
	
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TDefaultFinancialTransSettingCriteria criteria)
		{
			string sqlCommand = string.Format(@"DELETE FROM [dbo].[{0}] {1}",
			                                    "tDefaultFinancialTransSetting",
			                                    ADOHelper.BuildWhereStatement(criteria.StateBag));
			
			using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (SqlCommand command = new SqlCommand(sqlCommand, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					// Deleting nothing throws, so deleting a key that is already gone fails rather
					// than passing silently.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}

		#endregion

		#region Map

		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_transID = reader.GetInt32("TransID");
				// Both the current and original key come from the same column, so a freshly loaded
				// object starts with no pending key change.
				_originalTransID = reader.GetInt32("TransID");
				_description = reader.GetString("Description");
			}
			
            // Marking the object old makes the next save run an update rather than an insert.
            MarkOld();
		}

		#endregion

		#endregion

		#region SaveForRecordSetSupport

		public ICRUD SaveForRecordSetSupport()
		{
			return this.Save();
		}
		#endregion

	}
}

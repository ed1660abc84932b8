/*
 * Stores one row of tInsDeductible per policy and fiscal year, holding the deductible and coverage
 * still remaining, as a CSLA editable root object. The static factory methods pass criteria to the
 * DataPortal, which calls DataPortal_Create, DataPortal_Fetch or DataPortal_Delete. Save later
 * reaches DataPortal_Insert, DataPortal_Update or DataPortal_DeleteSelf, depending on whether the
 * object is new or marked deleted. The key fields are copied into OriginalPolicyID and
 * OriginalFiscalYear by Map and by each successful save. This lets updates and deletes find the
 * stored row by the key it was loaded or saved under, even after PolicyID or FiscalYear are
 * edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Rules;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
	/// <summary>
	/// TInsDeductible (editable root object).
	/// </summary>
	/// <remarks>
	/// Initial deductible for a policy year. The remaining portion of deductible changes based on claim payments and claim reversals.
	/// </remarks>
	[Serializable]
	public class TInsDeductible : BusinessBase<TInsDeductible>, IInsDeductible, ICRUD
	{
		#region Business Methods

		/// <summary>
		/// Adds no rules and returns false. AddBusinessRules ignores the result, so this type has
		/// no validation rules beyond those in the base class.
		/// </summary>
		protected bool AddBusinessValidationRules()
		{
			bool additionalWork = false;

			return additionalWork;
		}

		protected static void AddObjectAuthorizationRules()
		{
		}

		protected override void AddBusinessRules()
		{
			base.AddBusinessRules();
			// The base rules are registered first, then this type's own rules.
			AddBusinessValidationRules();
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsDeductible"/> object.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsDeductible"/> object.</returns>
		public static TInsDeductible NewTInsDeductible()
		{
			// Goes through DataPortal_Create, so the new object is marked new and a later Save
			// inserts it.
			return DataPortal.Create<TInsDeductible>();
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsDeductible" />, based on given criteria.
		/// </summary>
		/// <param name="policyID">The PolicyID parameter of the TInsDeductible to fetch.</param>
		/// <param name="fiscalYear">The FiscalYear parameter of the TInsDeductible to fetch.</param>
		/// <returns>A reference to the fetched <see cref="TInsDeductible"/> object.</returns>
		public static TInsDeductible GetByPolicyIDFiscalYear(Int32 policyID, Int32 fiscalYear)
		{
			// Both key parts are set on the criteria. DataPortal_Fetch builds its WHERE clause
			// from them, and throws if no row matches.
			TInsDeductibleCriteria criteria = new TInsDeductibleCriteria
			{
			PolicyID = policyID, 
			FiscalYear = fiscalYear			};
			return DataPortal.Fetch<TInsDeductible>(criteria);
		}

		/// <summary>
		/// Factory method. Deletes a <see cref="TInsDeductible" />, based on given criteria.
		/// </summary>
		/// <param name="policyID">The PolicyID of the TInsDeductible to delete.</param>
		/// <param name="fiscalYear">The FiscalYear of the TInsDeductible to delete.</param>
		public static void DeleteTInsDeductible(Int32 policyID, Int32 fiscalYear)
		{
			TInsDeductibleCriteria criteria = new TInsDeductibleCriteria
			{
			PolicyID = policyID, 
			FiscalYear = fiscalYear			};
			DataPortal.Delete<TInsDeductible>(criteria);
		}

		/// <summary>
		/// Determines whether a record exists for the given criteria.
		/// </summary>
		public static bool Exists(TInsDeductibleCriteria criteria)
		{
			// The check runs through ExistsCommand with the same criteria type, so no instance is
			// loaded.
			return ExistsCommand.Execute(criteria);
		}

		private TInsDeductible()
		{
			/* require use of factory methods */
		}

		/// <summary>
		/// Sets only the current key, bypassing property checks so no rules run and no change is
		/// tracked. The original-key fields keep their defaults until an insert or Map fills them.
		/// </summary>
		internal TInsDeductible(Int32 policyID, Int32 fiscalYear)
		{
			using (BypassPropertyChecks)
			{
			_policyID = policyID; 
			_fiscalYear = fiscalYear; 			}
		}

		internal TInsDeductible(SafeDataReader reader)
		{
			// Map marks the object old, so a later Save updates the row instead of inserting it.
			Map(reader);
		}

		#endregion

		#region Property Declarations
        #region Member Variables

		private Int32 _policyID = _policyIDProperty.DefaultValue;
		/// <summary>
		/// Holds the key the stored row has in the database. Update and delete use it in their
		/// WHERE clauses, while _policyID may already hold an edited value.
		/// </summary>
		private Int32 _originalPolicyID = _originalPolicyIDProperty.DefaultValue;
		private Int32 _fiscalYear = _fiscalYearProperty.DefaultValue;
		private Int32 _originalFiscalYear = _originalFiscalYearProperty.DefaultValue;
		private Decimal _deductibleRemaining = _deductibleRemainingProperty.DefaultValue;
		private Decimal _coverageRemaining = _coverageRemainingProperty.DefaultValue;
		private DateTime _dtmodfd = _dtmodfdProperty.DefaultValue;
		/// <summary>
		/// Created once per instance and never changed. It gives each in-memory object its own
		/// identity, apart from its database key.
		/// </summary>
		private readonly Guid _guidID = Guid.NewGuid();

        #endregion

				/// <summary>
				/// Registered with RelationshipTypes.PrivateField, so GetProperty and SetProperty
				/// read and write _policyID rather than a managed field.
				/// </summary>
				private static readonly PropertyInfo<Int32> _policyIDProperty = RegisterProperty<Int32>(p => p.PolicyID, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>
		[System.ComponentModel.DataObjectField(true, false)]

		public Int32 PolicyID
		{
			get { return GetProperty(_policyIDProperty, _policyID); }
			set { SetProperty(_policyIDProperty, ref _policyID, value); }
		}

				private static readonly PropertyInfo<Int32> _originalPolicyIDProperty = RegisterProperty<Int32>(p => p.OriginalPolicyID, string.Empty, RelationshipTypes.PrivateField);

		/// <summary>
		/// Internal, so only this assembly can move the stored key that updates and deletes target.
		/// </summary>
		internal Int32 OriginalPolicyID
		{
			get { return GetProperty(_originalPolicyIDProperty, _originalPolicyID); }
			set { SetProperty(_originalPolicyIDProperty, ref _originalPolicyID, value); }
		}

				private static readonly PropertyInfo<Int32> _fiscalYearProperty = RegisterProperty<Int32>(p => p.FiscalYear, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>
		[System.ComponentModel.DataObjectField(true, false)]

		public Int32 FiscalYear
		{
			get { return GetProperty(_fiscalYearProperty, _fiscalYear); }
			set { SetProperty(_fiscalYearProperty, ref _fiscalYear, value); }
		}

				private static readonly PropertyInfo<Int32> _originalFiscalYearProperty = RegisterProperty<Int32>(p => p.OriginalFiscalYear, string.Empty, RelationshipTypes.PrivateField);

		internal Int32 OriginalFiscalYear
		{
			get { return GetProperty(_originalFiscalYearProperty, _originalFiscalYear); }
			set { SetProperty(_originalFiscalYearProperty, ref _originalFiscalYear, value); }
		}

				private static readonly PropertyInfo<Decimal> _deductibleRemainingProperty = RegisterProperty<Decimal>(p => p.DeductibleRemaining, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Decimal DeductibleRemaining
		{
			get { return GetProperty(_deductibleRemainingProperty, _deductibleRemaining); }
			set { SetProperty(_deductibleRemainingProperty, ref _deductibleRemaining, value); }
		}

				private static readonly PropertyInfo<Decimal> _coverageRemainingProperty = RegisterProperty<Decimal>(p => p.CoverageRemaining, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public Decimal CoverageRemaining
		{
			get { return GetProperty(_coverageRemainingProperty, _coverageRemaining); }
			set { SetProperty(_coverageRemainingProperty, ref _coverageRemaining, value); }
		}

				private static readonly PropertyInfo<DateTime> _dtmodfdProperty = RegisterProperty<DateTime>(p => p.Dtmodfd, string.Empty, RelationshipTypes.PrivateField);
		/// <remarks/>

		public DateTime Dtmodfd
		{
			get { return GetProperty(_dtmodfdProperty, _dtmodfd); }
			set { SetProperty(_dtmodfdProperty, ref _dtmodfd, value); }
		}

		#endregion

		#region System.Object Overrides

		protected override object GetIdValue()
		{
			// Returns the per-instance Guid. Two objects loaded for the same policy and year
			// therefore get different ids.
			return _guidID;
		}

		#endregion

		#region ICRUD Methods

		/// <summary>
		/// Saves through CSLA's Save and returns the object that Save hands back.
		/// </summary>
		public ICRUD SaveForRecordSetSupport() => Save();

		#endregion

		#region Data Access

		/// <summary>
		/// Called when a new <see cref="TInsDeductible"/> object is being created.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
			// Runs the rules at once, so a freshly created object reports its broken rules before
			// any edit.
			BusinessRules.CheckRules();
		}


		private void Map(SafeDataReader reader)
		{
			using (BypassPropertyChecks)
			{
				_policyID = reader.GetInt32("PolicyID");
				// Both the current and the original key are filled from the same column. An object
				// just loaded has no pending key change.
				_originalPolicyID = reader.GetInt32("PolicyID");
				_fiscalYear = reader.GetInt32("FiscalYear");
				_originalFiscalYear = reader.GetInt32("FiscalYear");
				_deductibleRemaining = reader.GetDecimal("DeductibleRemaining");
				_coverageRemaining = reader.GetDecimal("CoverageRemaining");
				_dtmodfd = reader.GetDateTime("dtmodfd");

			}

			// Marks the object as existing and clean, so Save chooses DataPortal_Update.
			MarkOld();
		}

		/// <summary>
		/// Called when retrieving a <see cref="TInsDeductible"/> object.
		/// </summary>
		/// <param name="criteria">A reference to the <see cref="TInsDeductibleCriteria"/> criteria.</param>
		protected void DataPortal_Fetch(TInsDeductibleCriteria criteria)
		{
			// The WHERE clause and the parameters at 246 both come from criteria.StateBag, so they
			// stay in step.
			var sql = $"SELECT [PolicyID], [FiscalYear], [DeductibleRemaining], [CoverageRemaining], [dtmodfd] FROM [dbo].[tInsDeductible] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var reader = new SafeDataReader(command.ExecuteReader()))
					{
						// Only the first row read is mapped. An empty result raises a plain
						// Exception whose text includes the criteria.
						if (reader.Read())
						{
							Map(reader);
						}
						else
						{
							throw new Exception($"The record was not found in 'tInsDeductible' using the following criteria: {criteria}.");
						}
					}
				}
			}
		}

		/// <summary>
		/// Called when inserting a new <see cref="TInsDeductible"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Insert()
		{
			// OnInserting may set cancel to skip the insert. As shown, it only stamps Dtmodfd, so
			// the insert goes ahead.
			bool cancel = false;
			OnInserting(ref cancel);
			if (cancel)
			{
				return;
			}


			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand("INSERT INTO [dbo].[tInsDeductible] ([PolicyID], [FiscalYear], [DeductibleRemaining], [CoverageRemaining], [dtmodfd]) VALUES (@PolicyID, @FiscalYear, @DeductibleRemaining, @CoverageRemaining, @dtmodfd)", connection))
				{
					command.Parameters.AddWithValue("@PolicyID", PolicyID);
					command.Parameters.AddWithValue("@FiscalYear", FiscalYear);
					command.Parameters.AddWithValue("@DeductibleRemaining", DeductibleRemaining);
					command.Parameters.AddWithValue("@CoverageRemaining", CoverageRemaining);
					command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

					// A zero row count is treated as a failure and raises DBConcurrencyException.
					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}

					// Once the row exists under the current key, the original-key fields follow
					// it, so the next update or delete finds it.
					_originalPolicyID = PolicyID;

					_originalFiscalYear = FiscalYear;
				}
			}
		}

		/// <summary>
		/// Called when updating a <see cref="TInsDeductible"/> object.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{			
		    bool cancel = false;
		    // Stamps Dtmodfd before either branch below writes the row.
		    OnUpdating ( ref cancel );
		    if (cancel)
		    {
		        return;
		    }

			// A changed key is handled by moving the row: a copy is saved under the new key, and
			// then the row under the old key is deleted.
			if ((OriginalPolicyID != PolicyID || OriginalFiscalYear != FiscalYear))
			{
				// The copy uses the private constructor, so CSLA treats it as new and its Save
				// inserts a row. It also gets its own Dtmodfd stamp from OnInserting.
				var tempObject = new TInsDeductible{PolicyID = PolicyID, FiscalYear = FiscalYear, DeductibleRemaining = DeductibleRemaining, CoverageRemaining = CoverageRemaining, Dtmodfd = Dtmodfd};
				tempObject.Save();

				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					// Child objects are saved on their own connection, after the new-key row
					// exists and before the old-key row is removed.
					FieldManager.UpdateChildren(this, connection);
				}

				var tempCriteria = new TInsDeductibleCriteria{PolicyID = OriginalPolicyID, FiscalYear = OriginalFiscalYear};
				// Deletes the old-key row directly. If no row matches, DataPortal_Delete throws
				// DBConcurrencyException.
				DataPortal_Delete(tempCriteria);
				// Sets the original key through the properties, so the next save treats the new
				// key as the stored one.
				OriginalPolicyID = PolicyID;
				OriginalFiscalYear = FiscalYear;
			}
			else
			{
				using (var connection = new SqlConnection(ADOHelper.ConnectionString))
				{
					connection.Open();
					// Matches the row by its original key. ExecuteNonQuery counts only the rows
					// the UPDATE changed, not the rows the trailing SELECT returns.
					using (var command = new SqlCommand("UPDATE [dbo].[tInsDeductible]  SET [PolicyID] = @PolicyID, [FiscalYear] = @FiscalYear, [DeductibleRemaining] = @DeductibleRemaining, [CoverageRemaining] = @CoverageRemaining, [dtmodfd] = @dtmodfd WHERE [PolicyID] = @OriginalPolicyID AND [FiscalYear] = @OriginalFiscalYear; SELECT [PolicyID], [FiscalYear] FROM [dbo].[tInsDeductible] WHERE [PolicyID] = @OriginalPolicyID AND [FiscalYear] = @OriginalFiscalYear", connection))
					{
						command.Parameters.AddWithValue("@OriginalPolicyID", OriginalPolicyID);
						command.Parameters.AddWithValue("@PolicyID", PolicyID);
						command.Parameters.AddWithValue("@OriginalFiscalYear", OriginalFiscalYear);
						command.Parameters.AddWithValue("@FiscalYear", FiscalYear);
						command.Parameters.AddWithValue("@DeductibleRemaining", DeductibleRemaining);
						command.Parameters.AddWithValue("@CoverageRemaining", CoverageRemaining);
						command.Parameters.AddWithValue("@dtmodfd", Dtmodfd);

						// Zero rows updated means no row holds the original key, and this is
						// reported as DBConcurrencyException.
						if (command.ExecuteNonQuery() == 0)
						{
							throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
						}

						_originalPolicyID = PolicyID;

						_originalFiscalYear = FiscalYear;
					}
				}
			}			
		}
        
		/// <summary>
		/// Self deletes the <see cref="TInsDeductible"/> object from the database.
		/// </summary>
		
		protected override void DataPortal_DeleteSelf()
		{
			 // Deletes by the original key fields, the key the stored row was loaded or saved with.
			 DataPortal_Delete(new TInsDeductibleCriteria(_originalPolicyID, _originalFiscalYear));
		}		

		/// <summary>
		/// Called when deleting a <see cref="TInsDeductible"/> object to delete it from the database.
		/// </summary>
		/// <param name="criteria">The <see cref="TInsDeductibleCriteria"/> criteria.</param>
		
		[Transactional(TransactionalTypes.TransactionScope)]
		protected void DataPortal_Delete(TInsDeductibleCriteria criteria)
		{
			// Deletes every row that matches the criteria. A delete that finds no row throws at
			// 385.
			var sql = $"DELETE FROM [dbo].[tInsDeductible] {ADOHelper.BuildWhereStatement(criteria.StateBag)}";

			using (var connection = new SqlConnection(ADOHelper.ConnectionString))
			{
				connection.Open();
				using (var command = new SqlCommand(sql, connection))
				{
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

					if (command.ExecuteNonQuery() == 0)
					{
						throw new DBConcurrencyException("The entity is out of date on the client. Please update the entity and try again. This could also be thrown if the sql statement failed to execute.");
					}
				}
			}
		}

		private void OnInserting(ref bool cancel)
		{
			// Stamps the modification time that DataPortal_Insert writes to the dtmodfd column.
			Dtmodfd = DateTimer.Now;
		}

		private void OnUpdating(ref bool cancel)
		{
			// Stamps the time that DataPortal_Update writes, or that the copy takes when the key
			// changes.
			Dtmodfd = DateTimer.Now;
		}
		#endregion

	}
}

namespace DPMS.Business.Insurance
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using Csla;
	using Csla.Data;
	using Csla.Serialization;

	/// <summary>
	/// TInsDeductibleList (dynamic list).<br/>
	/// This is a generated <see cref="TInsDeductibleList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsDeductible"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsDeductibleList : Csla.DynamicListBase<TInsDeductible>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Authorization Rules

		/// <summary>
		/// Allows the set static list of rules to be customized, by overriding
		/// BusinessBase.AddAuthorizationRules()
		/// </summary>
		protected void AddAuthorizationRules()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Returns a <see cref="TInsDeductibleList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Fills the list with TInsDeductible rows from tInsDeductible, or from the procedure named
		/// in the criteria.
		/// </summary>
		private void DataPortal_Fetch(TInsDeductibleCriteria criteria)
		{
			// Per-row list events are suppressed during the load and restored only on success.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			// A procedure name takes precedence over the generated SELECT.
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// This column list must match the fields the TInsDeductible reader constructor
				// reads.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[PolicyID],
				[FiscalYear],
				[DeductibleRemaining],
				[CoverageRemaining],
				[dtmodfd]
FROM [dbo].[tInsDeductible] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Setting StoredProcedure makes the procedure name run as a call and lets the
					// StateBag parameters bind to it.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// An empty result gives an empty list.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsDeductible(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Only TInsDeductibleCriteria passes this cast; other criteria types throw.
			return Csla.DataPortal.Fetch<TInsDeductibleList>((TInsDeductibleCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsDeductibleList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsDeductibleList"/> collection.</returns>
		public static TInsDeductibleList Get(TInsDeductibleCriteria criteria)
		{
			return DataPortal.Fetch<TInsDeductibleList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsDeductibleList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsDeductibleList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsDeductible AddNewCore()
		{
			// One retry if the factory returns null; a second null is added anyway.
			TInsDeductible item = TInsDeductible.NewTInsDeductible();
			if(item == null)
				item = TInsDeductible.NewTInsDeductible();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsDeductibleList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsDeductibleList"/> collection.</returns>
		public static TInsDeductibleList NewList()
		{
			return DataPortal.Create<TInsDeductibleList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsDeductibleList"/> collection.
		/// </summary>
		/// <param name="policyID">The PolicyID.</param>
		/// <param name="fiscalYear">The FiscalYear.</param>
		/// <returns>A reference to the fetched <see cref="TInsDeductibleList"/> collection.</returns>
		public static TInsDeductibleList GetByPolicyIDFiscalYear(int policyID, int fiscalYear)
		{
			// Filters on policy and fiscal year together.
			return DataPortal.Fetch<TInsDeductibleList>(new TInsDeductibleCriteria { PolicyID = policyID, FiscalYear = fiscalYear } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsDeductibleList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsDeductibleList"/> collection.</returns>
		public static TInsDeductibleList GetAll()
		{
			// An empty criteria object means no filter and the whole table is loaded.
			return DataPortal.Fetch<TInsDeductibleList>(new TInsDeductibleCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsDeductibleCriteria criteria)
		{
			return TInsDeductible.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

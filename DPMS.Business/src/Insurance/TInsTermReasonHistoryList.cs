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
	using DPMS.Extensions;

	/// <summary>
	/// TInsTermReasonHistoryList (dynamic list).<br/>
	/// This is a generated <see cref="TInsTermReasonHistoryList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsTermReasonHistory"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsTermReasonHistoryList : Csla.DynamicListBase<TInsTermReasonHistory>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Factory Methods

		/// <summary>
		/// A null party number returns an empty new list without a database call.
		/// </summary>
		public static TInsTermReasonHistoryList GetForFamily(int? BillPartyNumber)
		{
			if (!BillPartyNumber.HasValue) { return NewList(); }

			// Runs the named procedure, so the generated SELECT is skipped; the StateBag key must
			// match the procedure's parameter name.
			return Get(new TInsTermReasonHistoryCriteria { _procName = "usp_tInsTermReasonHistoryList_ByFamily", StateBag = { { "BillPartyNumber", BillPartyNumber } } });
		}

		#endregion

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
		/// Returns a <see cref="TInsTermReasonHistoryList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Same fetch pattern as the other lists, over tInsTermReasonHistory.
		/// </summary>
		private void DataPortal_Fetch(TInsTermReasonHistoryCriteria criteria)
		{
			// Events stay off during the load and are restored only on success.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			// Family lookups set a procedure name and take this branch.
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// The column list must match the TInsTermReasonHistory reader constructor.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[ARTransNumber],
				[PolicyID],
				[ReasonID],
				[OtherReason],
				[UserID],
				[TermDate],
				[dtmodfd],
				[OfficeID]
FROM [dbo].[tInsTermReasonHistory] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Without this the procedure name would be run as text and the BillPartyNumber
					// parameter would not bind.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// Empty results give an empty list.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsTermReasonHistory(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Only TInsTermReasonHistoryCriteria passes this cast.
			return Csla.DataPortal.Fetch<TInsTermReasonHistoryList>((TInsTermReasonHistoryCriteria) (object) criteria);
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsTermReasonHistoryList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsTermReasonHistoryList"/> collection.</returns>
		public static TInsTermReasonHistoryList Get(TInsTermReasonHistoryCriteria criteria)
		{
			return DataPortal.Fetch<TInsTermReasonHistoryList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsTermReasonHistoryList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsTermReasonHistoryList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsTermReasonHistory AddNewCore()
		{
			// A null item is retried once; a second null is still added.
			TInsTermReasonHistory item = TInsTermReasonHistory.NewTInsTermReasonHistory();
			if(item == null)
				item = TInsTermReasonHistory.NewTInsTermReasonHistory();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsTermReasonHistoryList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsTermReasonHistoryList"/> collection.</returns>
		public static TInsTermReasonHistoryList NewList()
		{
			return DataPortal.Create<TInsTermReasonHistoryList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsTermReasonHistoryList"/> collection.
		/// </summary>
		/// <param name="aRTransNumber">The ARTransNumber.</param>
		/// <returns>A reference to the fetched <see cref="TInsTermReasonHistoryList"/> collection.</returns>
		public static TInsTermReasonHistoryList GetByARTransNumber(int aRTransNumber)
		{
			return DataPortal.Fetch<TInsTermReasonHistoryList>(new TInsTermReasonHistoryCriteria { ARTransNumber = aRTransNumber } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsTermReasonHistoryList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsTermReasonHistoryList"/> collection.</returns>
		public static TInsTermReasonHistoryList GetAll()
		{
			// No WHERE clause, so all history rows are returned.
			return DataPortal.Fetch<TInsTermReasonHistoryList>(new TInsTermReasonHistoryCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsTermReasonHistoryCriteria criteria)
		{
			return TInsTermReasonHistory.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

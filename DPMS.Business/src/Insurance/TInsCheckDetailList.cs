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
	/// TInsCheckDetailList (dynamic list).<br/>
	/// This is a generated <see cref="TInsCheckDetailList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsCheckDetail"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsCheckDetailList : Csla.DynamicListBase<TInsCheckDetail>, IInsCheckDetailList, DPMS.Business.Interfaces.IListRecordsetSupport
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
		/// Factory method. Loads a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList GetByCheckID(int checkID)
		{
			return DataPortal.Fetch<TInsCheckDetailList>(new TInsCheckDetailCriteria { CheckID = checkID } );
		}

		/// <summary>
		/// Returns a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Runs either the stored procedure named in the criteria or a SELECT built from the
		/// criteria's TOP, WHERE and ORDER BY clauses, and adds one item per returned row.
		/// </summary>
		private void DataPortal_Fetch(TInsCheckDetailCriteria criteria)
		{
			// List-changed events stay off while rows are added so bound views are not refreshed
			// once per row; they are turned back on only after a successful load, so an exception
			// here leaves them off.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			// A non-empty procedure name replaces the built SELECT entirely, so the column list
			// below applies only to table queries.
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// The column list must match what the TInsCheckDetail reader constructor reads; a
				// column dropped here fails or defaults when the item is built.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[CheckDetailID],
				[ClaimDetailID],
				[CheckID],
				[TxNumber],
				[UserID],
				[PatsNumber],
				[PolicyID],
				[InsCoveredAmount],
				[InsCoverageOverMax],
				[PatsDeductible],
				[BenefitPercent],
				[PaymentAmt],
				[ClaimDenied],
				[dtmodfd],
				[FileSecondary],
				[IsConvBal],
				[NotPayableReason],
				[NotPayableComments],
				[CoPayAmount],
				[Posted],
				[InsExpectedAmt],
				[ExpectedOverRidden],
				[NonFeeSchedDiscount],
				[FeeScheduleID],
				[OfficeID]
FROM [dbo].[tInsCheckDetails] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Without StoredProcedure the procedure name would be sent as plain command
					// text and the parameters would not bind to it.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					// Parameters come from the criteria's StateBag in both modes, so a procedure's
					// parameter names must match the bag's keys.
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// An empty result adds nothing and returns an empty list, not null.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsCheckDetail(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// The double cast lets any IGeneratedCriteria through at compile time; anything that
			// is not a TInsCheckDetailCriteria throws InvalidCastException here.
			return Csla.DataPortal.Fetch<TInsCheckDetailList>((TInsCheckDetailCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList Get(TInsCheckDetailCriteria criteria)
		{
			return DataPortal.Fetch<TInsCheckDetailList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsCheckDetailList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsCheckDetailList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsCheckDetail AddNewCore()
		{
			// A null from the factory gets one retry; if that is also null, a null item is added
			// and returned.
			TInsCheckDetail item = TInsCheckDetail.NewTInsCheckDetail();
			if(item == null)
				item = TInsCheckDetail.NewTInsCheckDetail();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList NewList()
		{
			return DataPortal.Create<TInsCheckDetailList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <param name="txNumber">The TxNumber.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList GetByCheckIDTxNumber(int checkID, int txNumber)
		{
			return DataPortal.Fetch<TInsCheckDetailList>(new TInsCheckDetailCriteria { CheckID = checkID, TxNumber = txNumber } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <param name="patsNumber">The PatsNumber.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList GetByPatsNumber(int patsNumber)
		{
			return DataPortal.Fetch<TInsCheckDetailList>(new TInsCheckDetailCriteria { PatsNumber = patsNumber } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckDetailList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsCheckDetailList"/> collection.</returns>
		public static TInsCheckDetailList GetAll()
		{
			// Empty criteria give no WHERE clause, so every row in the table is loaded.
			return DataPortal.Fetch<TInsCheckDetailList>(new TInsCheckDetailCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsCheckDetailCriteria criteria)
		{
			return TInsCheckDetail.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

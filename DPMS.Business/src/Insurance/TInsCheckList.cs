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
	/// TInsCheckList (dynamic list).<br/>
	/// This is a generated <see cref="TInsCheckList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsCheck"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsCheckList : Csla.DynamicListBase<TInsCheck>, DPMS.Business.Interfaces.IListRecordsetSupport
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
		/// Returns a <see cref="TInsCheckList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Same fetch pattern as the other lists: a named procedure runs as-is, otherwise a SELECT
		/// over tInsChecks is built from the criteria clauses.
		/// </summary>
		private void DataPortal_Fetch(TInsCheckCriteria criteria)
		{
			// Change notifications are suppressed during the bulk add and restored only if the
			// load completes without an exception.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// These columns must stay in step with what the TInsCheck reader constructor
				// expects.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[CheckID],
				[CheckTransaction],
				[CheckCarrierID],
				[CheckNumber],
				[CheckDate],
				[dtmodfd],
				[CheckPosted],
				[CheckAmount],
				[OfficeID]
FROM [dbo].[tInsChecks] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// A procedure name in the criteria must be run as a stored procedure so the
					// StateBag values bind as its parameters.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// No rows leaves the list empty.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsCheck(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Criteria of any other concrete type fail this cast at run time.
			return Csla.DataPortal.Fetch<TInsCheckList>((TInsCheckCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckList"/> collection.</returns>
		public static TInsCheckList Get(TInsCheckCriteria criteria)
		{
			return DataPortal.Fetch<TInsCheckList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsCheckList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsCheckList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsCheck AddNewCore()
		{
			// One retry on a null new item; a second null is still added to the list.
			TInsCheck item = TInsCheck.NewTInsCheck();
			if(item == null)
				item = TInsCheck.NewTInsCheck();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCheckList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCheckList"/> collection.</returns>
		public static TInsCheckList NewList()
		{
			return DataPortal.Create<TInsCheckList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckList"/> collection.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckList"/> collection.</returns>
		public static TInsCheckList GetByCheckID(int checkID)
		{
			return DataPortal.Fetch<TInsCheckList>(new TInsCheckCriteria { CheckID = checkID } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsCheckList"/> collection.</returns>
		public static TInsCheckList GetAll()
		{
			// Empty criteria produce an unfiltered query over the whole table.
			return DataPortal.Fetch<TInsCheckList>(new TInsCheckCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsCheckCriteria criteria)
		{
			return TInsCheck.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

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
	/// TInsCheckUserList (dynamic list).<br/>
	/// This is a generated <see cref="TInsCheckUserList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsCheckUser"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsCheckUserList : Csla.DynamicListBase<TInsCheckUser>, DPMS.Business.Interfaces.IListRecordsetSupport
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
		/// Factory method. Loads a <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckUserList"/> collection.</returns>
		public static TInsCheckUserList GetByCheckID(int checkID)
		{
			return DataPortal.Fetch<TInsCheckUserList>(new TInsCheckUserCriteria { CheckID = checkID } );
		}

		/// <summary>
		/// Returns a <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads rows from tInsCheckUsers, or from the named procedure, into TInsCheckUser items.
		/// </summary>
		private void DataPortal_Fetch(TInsCheckUserCriteria criteria)
		{
			// Notifications stay off while rows are added; an exception before the end leaves them
			// off.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			// When a procedure name is set, the built SELECT, including its TOP, WHERE and ORDER
			// BY clauses, is not used.
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// The selected columns are the ones the TInsCheckUser reader constructor reads.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[CheckID],
				[UserID],
				[OpenStatus],
				[OfficeID]
FROM [dbo].[tInsCheckUsers] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Stored procedure mode is needed for the StateBag parameters to bind by name.
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						// With no rows the list stays empty.
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsCheckUser(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Passing criteria of another type throws InvalidCastException.
			return Csla.DataPortal.Fetch<TInsCheckUserList>((TInsCheckUserCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckUserList"/> collection.</returns>
		public static TInsCheckUserList Get(TInsCheckUserCriteria criteria)
		{
			return DataPortal.Fetch<TInsCheckUserList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsCheckUserList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsCheckUserList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsCheckUser AddNewCore()
		{
			// A null result is retried once; a second null is added to the list as it is.
			TInsCheckUser item = TInsCheckUser.NewTInsCheckUser();
			if(item == null)
				item = TInsCheckUser.NewTInsCheckUser();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsCheckUserList"/> collection.</returns>
		public static TInsCheckUserList NewList()
		{
			return DataPortal.Create<TInsCheckUserList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		/// <param name="checkID">The CheckID.</param>
		/// <param name="userID">The UserID.</param>
		/// <returns>A reference to the fetched <see cref="TInsCheckUserList"/> collection.</returns>
		public static TInsCheckUserList GetByCheckIDUserID(int checkID, string userID)
		{
			// Both keys are set, so the match is on the pair of check and user; UserID is a string
			// here while CheckID is an int.
			return DataPortal.Fetch<TInsCheckUserList>(new TInsCheckUserCriteria { CheckID = checkID, UserID = userID } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsCheckUserList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsCheckUserList"/> collection.</returns>
		public static TInsCheckUserList GetAll()
		{
			// No criteria values, so no WHERE clause and all rows are returned.
			return DataPortal.Fetch<TInsCheckUserList>(new TInsCheckUserCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsCheckUserCriteria criteria)
		{
			return TInsCheckUser.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

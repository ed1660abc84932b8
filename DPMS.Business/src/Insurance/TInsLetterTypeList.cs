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
	/// TInsLetterTypeList (dynamic list).<br/>
	/// This is a generated <see cref="TInsLetterTypeList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsLetterType"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsLetterTypeList : Csla.DynamicListBase<TInsLetterType>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Cached List

		/// <summary>
		/// Static cache shared by the whole process with no locking.
		/// </summary>
		private static TInsLetterTypeList _All;

		public static TInsLetterTypeList All
		{
			get
			{
				// Loaded on first access and again after ResetCache sets it to null.
				if (_All == null)
					RefreshCache();
				return _All;
			}
		}

		/// <summary>
		/// Forces a reload now; edits made to the old cached instance are not carried over.
		/// </summary>
		public static void RefreshCache()
		{
			_All = GetAll();
		}

		/// <summary>
		/// Resets the cache.  The cache will be loaded again the next time it is accessed.
		/// </summary>
		public static void ResetCache()
		{
			_All = null;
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
		/// Returns a <see cref="TInsLetterTypeList"/> collection.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads TInsLetterType rows from tInsLetterTypes or from the named procedure.
		/// </summary>
		private void DataPortal_Fetch(TInsLetterTypeCriteria criteria)
		{
			// Bulk add without per-row events; they are restored only after a successful load.
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			// A procedure name replaces the generated SELECT.
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// Only these two columns are selected, and the TInsLetterType reader constructor
				// must not need any others.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[LetterTypeID],
				[LetterName]
FROM [dbo].[tInsLetterTypes] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					// Stored procedure mode is required for the StateBag parameters to bind.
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
								this.Add ( new TInsLetterType(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
		{
			// Criteria of any other type throw InvalidCastException here.
			return Csla.DataPortal.Fetch<TInsLetterTypeList>((TInsLetterTypeCriteria) (object) criteria);
		}
		
		/// <summary>
		/// Factory method. Loads a <see cref="TInsLetterTypeList"/> collection.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		/// <returns>A reference to the fetched <see cref="TInsLetterTypeList"/> collection.</returns>
		public static TInsLetterTypeList Get(TInsLetterTypeCriteria criteria)
		{
			return DataPortal.Fetch<TInsLetterTypeList>(criteria);
		}
		

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsLetterTypeList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsLetterTypeList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override TInsLetterType AddNewCore()
		{
			// One retry when the factory returns null.
			TInsLetterType item = TInsLetterType.NewTInsLetterType();
			if(item == null)
				item = TInsLetterType.NewTInsLetterType();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsLetterTypeList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsLetterTypeList"/> collection.</returns>
		public static TInsLetterTypeList NewList()
		{
			return DataPortal.Create<TInsLetterTypeList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsLetterTypeList"/> collection.
		/// </summary>
		/// <param name="letterTypeID">The LetterTypeID.</param>
		/// <returns>A reference to the fetched <see cref="TInsLetterTypeList"/> collection.</returns>
		public static TInsLetterTypeList GetByLetterTypeID(string letterTypeID)
		{
			// LetterTypeID is a string key here.
			return DataPortal.Fetch<TInsLetterTypeList>(new TInsLetterTypeCriteria { LetterTypeID = letterTypeID } );
		}

		/// <summary>
		/// Factory method. Loads a <see cref="TInsLetterTypeList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsLetterTypeList"/> collection.</returns>
		public static TInsLetterTypeList GetAll()
		{
			// Unfiltered load; this is what feeds the All cache.
			return DataPortal.Fetch<TInsLetterTypeList>(new TInsLetterTypeCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsLetterTypeCriteria criteria)
		{
			return TInsLetterType.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

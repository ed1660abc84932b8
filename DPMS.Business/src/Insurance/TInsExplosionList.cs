namespace DPMS.Business.Insurance
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Linq;
	using Csla;
	using Csla.Data;
	using Csla.Serialization;
	using DPMS.Extensions;

	/// <summary>
	/// TInsExplosionList (editable list).<br/>
	/// This is a generated <see cref="TInsExplosionList"/> business object.
	/// This class is a root collection.
	/// </summary>
	/// <remarks>
	/// The items of the collection are <see cref="TInsExplosion"/> objects.
	/// </remarks>
	[Serializable]
	public class TInsExplosionList : Csla.BusinessBindingListBase<TInsExplosionList, TInsExplosion>
	{

		/// <summary>
		/// Process-wide static cache shared by every caller and not locked; concurrent first access
		/// can load it twice.
		/// </summary>
		private static TInsExplosionList _All;

		public static TInsExplosionList All
		{
			get
			{
				// Loads lazily on first read and again after ResetCache.
				if (_All == null)
					RefreshCache();
				return _All;
			}
		}

		/// <summary>
		/// Reloads immediately, unlike ResetCache, which only clears and defers the load.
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

		public static TInsExplosionList ActiveCodes
		{
			get
			{
				// Returns a new list each call, built from the cached items with Deleted false;
				// the cached list itself is not filtered.
				return All.Where(x => !x.Deleted).ToBusinessList<TInsExplosion, TInsExplosionList>();
			}
		}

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
		/// Returns a <see cref="TInsExplosionList"/> collection.
		/// </summary>
		[RunLocal]
		protected override void DataPortal_Create()
		{
		}

		/// <summary>
		/// Same fetch pattern: a named procedure runs as-is, otherwise a SELECT over tInsExplosion
		/// is built from the criteria.
		/// </summary>
		private void DataPortal_Fetch(TInsExplosionCriteria criteria)
		{
			this.RaiseListChangedEvents = false;
			string sqlCommand = string.Empty;
			if(criteria._procName != string.Empty)
			{
				sqlCommand = criteria._procName;
			}
			else
			{
				// The Deleted column must stay here because ActiveCodes filters on it.
				sqlCommand = $"SELECT {criteria.GetTopNClause()}" +
					@" 
				[ExplosionNum],
				[ExplosionCodeNum],
				[ProcCodeNum],
				[Tooth],
				[Surface],
				[Deleted],
				[dtmodfd],
				[OfficeID]
FROM [dbo].[tInsExplosion] " + $"{criteria.GetWhereClause()} " + $"{criteria.GetOrderByClause()}";
			}

			using (var cm = new SqlConnection(ADOHelper.ConnectionString))
			{
				cm.Open();
				using (var command = new SqlCommand(sqlCommand, cm))
				{
					if (criteria._procName != string.Empty) {
						command.CommandType = CommandType.StoredProcedure;
					}
					command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
					{
						if(dr.Read())
						{
							do
							{
								this.Add ( new TInsExplosion(dr));
							} while(dr.Read());
						}
					}
				}
			}
			this.RaiseListChangedEvents = true;
		}
		/// <summary>
		/// Child updates run inside one TransactionScope, so a failure in any item rolls back the
		/// whole save.
		/// </summary>
		[Transactional(TransactionalTypes.TransactionScope)]
		protected override void DataPortal_Update()
		{
			// Events stay off during the save; an exception leaves them off.
			this.RaiseListChangedEvents = false;
			using (var ConnMain = new SqlConnection(ADOHelper.ConnectionString))
			{
				ConnMain.Open();
				// The open connection is passed to the items so they all share it inside the
				// transaction.
				this.Child_Update(ConnMain);
			}
			this.RaiseListChangedEvents = true;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TInsExplosionList"/> class.
		/// </summary>
		/// <remarks> Do not use to create a Csla object. Use factory methods instead.</remarks>
		private TInsExplosionList()
		{
			/* Use factory methods and do not use direct creation. */
			AllowNew = true;
		}

		/// <summary>
		/// Add a new object to the collection.
		/// </summary>
		protected override object AddNewCore()
		{
			// A null item is retried once; a second null is still added.
			TInsExplosion item = TInsExplosion.NewTInsExplosion();
			if(item == null)
				item = TInsExplosion.NewTInsExplosion();
			Add(item);
			return item;
		}

		/// <summary>
		/// Factory method. Creates a new <see cref="TInsExplosionList"/> collection.
		/// </summary>
		/// <returns>A reference to the created <see cref="TInsExplosionList"/> collection.</returns>
		public static TInsExplosionList NewList()
		{
			return DataPortal.Create<TInsExplosionList>();
		}
		#region Extended code

		/// <summary>
		/// Factory method. Loads a <see cref="TInsExplosionList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="TInsExplosionList"/> collection.</returns>
		internal static TInsExplosionList GetAll()
		{
			// Internal, so outside code reaches the full list only through the All cache.
			return DataPortal.Fetch<TInsExplosionList>(new TInsExplosionCriteria {  });
		}

		/// <summary>
		/// Return a <see cref="bool"/> to determine if the underlying
		/// property exists in SQL.
		/// </summary>
		/// <param name="criteria">The ExistsCriteria object.</param>
		/// <returns>A <see cref="bool"/>.</returns>
		public static bool Exists(TInsExplosionCriteria criteria)
		{
			return TInsExplosion.Exists(criteria);
		}

		#endregion

		#endregion
	}
}

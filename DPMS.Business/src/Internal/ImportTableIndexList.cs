/*
 * Loads import table index rows into an editable, bindable collection through the CSLA data
 * portal. Factory methods wrap an ImportTableIndexCriteria and call Fetch. Its handler builds a
 * SELECT from the criteria's TOP, WHERE and ORDER BY pieces, binds the bag's parameters and adds
 * one ImportTableIndex per row. A static cache keeps one fetched copy of the whole table, loaded
 * on first use and reloaded or cleared on request.
 */
using Csla;
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
namespace DPMS.Business.Internal
{
	/// <summary>
	/// ImportTableIndex_ReadOnlyList (read only list).<br />
	/// This is a generated <see cref="ImportTableIndexList"/> business object.
	/// </summary>
	/// <remarks>
	/// This class is a root collection.<br />
	/// The items of the collection are <see cref="ImportTableIndex"/> objects.
	/// </remarks>
	[Serializable]
	public class ImportTableIndexList : Csla.DynamicListBase<ImportTableIndex>, DPMS.Business.Interfaces.IListRecordsetSupport
	{
		#region Cache Technology

		/// <summary>
		/// Shared by every caller in the process. It stays null until All is read or RefreshCache
		/// runs.
		/// </summary>
		private static ImportTableIndexList _All;
		/// <summary>
		/// Gets a cached list of all <see cref="ImportTableIndexList"/> objects.
		/// </summary>
		/// <value>The . All.</value>
		public static ImportTableIndexList All
		{
			get
			{
				// Lazy load: only the first read, or the first read after ResetCache, queries the
				// database.
				if (_All == null)
				{
					RefreshCache();
				}
				return _All;
			}
		}
		/// <summary>
		/// Refreshes the cached <see cref="All"/> list.
		/// </summary>
		public static void RefreshCache()
		{
			// Replaces the cached list with a fresh fetch of all rows. References already handed
			// out still point to the previous list.
			_All = GetAll();
		}
		/// <summary>
		/// Resets the cached <see cref="All"/> list.
		/// </summary> 
		public static void ResetCache()
		{
			// After this, the next read of All fetches again.
			_All = null;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Private so callers go through the factory methods. AllowNew lets data binding add rows,
		/// which routes through AddNewCore.
		/// </summary>
		private ImportTableIndexList()
		{
			/* Require use of factory methods */AllowNew = true;
		}
		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		protected override ImportTableIndex AddNewCore()
		{
			var item = ImportTableIndex.NewImportTableIndex();
			if (item == null)
			{
				item = ImportTableIndex.NewImportTableIndex();
			}
			// The item is added before it is returned, so the bound list shows it at once.
			Add(item);
			return item;
		}
		#endregion

		#region AddAuthorizationRules
		/// <summary>
		/// Adds the object authorization rules.
		/// </summary>
		protected void AddAuthorizationRules()
		{
		}
		#endregion

		#region Factory Methods

		/// <summary>
		/// Factory method. Loads a <see cref="ImportTableIndexList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ImportTableIndexList"/> collection.</returns>
		public static ImportTableIndexList NewList()
		{
			// DataPortal_Create does nothing, so this yields an empty list without touching the
			// database.
			return Csla.DataPortal.Create<ImportTableIndexList>();
		}
		/// <summary>
		/// Factory method. Loads a <see cref="ImportTableIndexList"/> collection, based on given parameters.
		/// </summary>
		/// <param name="tblIndexKey">The TblIndexKey parameter of the ImportTableIndex to fetch.</param>
		/// <returns>A reference to the fetched <see cref="ImportTableIndexList"/> collection.</returns>
		public static ImportTableIndexList GetByTblIndexKey(int tblIndexKey)
		{
			return Csla.DataPortal.Fetch<ImportTableIndexList>(new ImportTableIndexCriteria() { TblIndexKey = tblIndexKey  });
		}

		/// <summary>
		/// Factory method. Loads a <see cref="ImportTableIndexList"/> collection.
		/// </summary>
		/// <returns>A reference to the fetched <see cref="ImportTableIndexList"/> collection.</returns>
		public static ImportTableIndexList GetAll()
		{
			// An empty criteria carries no filter values; this is how the whole table is fetched.
			return Csla.DataPortal.Fetch<ImportTableIndexList>(new ImportTableIndexCriteria());
		}
		#endregion

		#region Data Access

		/// <summary>
		/// RunLocal keeps creation on the calling side, since it needs no data access.
		/// </summary>
		[RunLocal]
		protected void DataPortal_Create()
		{
		}

		/// <summary>
		/// Loads a <see cref="ImportTableIndexList"/> collection from the database, based on given criteria.
		/// </summary>
		/// <param name="criteria">The fetch criteria.</param>
		private void DataPortal_Fetch(ImportTableIndexCriteria criteria)
		{
			// List-changed notifications are off while rows are added in bulk, so bound controls
			// get no event per row. They are switched back on once loading ends.
			RaiseListChangedEvents = false;
			string sql = string.Empty;
			
			{
				// The TOP, WHERE and ORDER BY text comes from the criteria. The WHERE text may
				// name parameters that the next block fills from the bag, even when a custom
				// WhereClause was set.
				sql = $"SELECT {criteria.GetTopNClause()} [TblIndexKey], [SchemaName], [TableName], [IndexName], [PK], [IndexUnique], [IndexType], [IndexSort1], [IndexSort2], [IndexSort3], [IndexSort4], [Key1], [Key2], [Key3], [Key4], [cslaTable], [cslaIndex], [cslaKey1], [cslaKey2], [cslaKey3], [cslaKey4], [CreateIndex], [Category] FROM [dbo].[import_TableIndexes] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";
			}
			using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
				cn.Open();
				using (SqlCommand cm = new SqlCommand(sql, cn)) {
					cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
					using (var dr = new Csla.Data.SafeDataReader(cm.ExecuteReader())) {
						// The read-then-do-while adds every row in reader order. An empty result
						// leaves the list empty rather than failing.
						if (dr.Read()) {
							do {
								this.Add(new ImportTableIndex(dr));
							} while (dr.Read());
						}
					}
				}
			}
			RaiseListChangedEvents = true;
		}
		#endregion
		#region IListRecordsetSupport
		public System.Collections.IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria) {
			// The cast throws InvalidCastException if criteria is any other IGeneratedCriteria
			// type.
			return Csla.DataPortal.Fetch<ImportTableIndexList>((ImportTableIndexCriteria)criteria);
		}
		#endregion IListRecordsetSupport
		#region Csla Synchronous Factory Methods

		public static ImportTableIndexList Get(ImportTableIndexCriteria criteria) {
			return Csla.DataPortal.Fetch<ImportTableIndexList>(criteria);
		}

		#endregion

		#region ExistsCommand
		public static bool Exists(ImportTableIndexCriteria criteria) {
			return ImportTableIndex.Exists(criteria);
		}
		#endregion

	}
}

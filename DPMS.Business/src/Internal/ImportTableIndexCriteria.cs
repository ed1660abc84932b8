/*
 * Holds the filter values and query options used to fetch import table index rows. Each property
 * setter writes its value into one dictionary under a column-named key, and each getter reads it
 * back, so the dictionary records exactly which fields the caller has set. The list's fetch passes
 * that dictionary to ADOHelper to build the WHERE statement and its SQL parameters. The TOP, WHERE
 * and ORDER BY members let a caller shape the SELECT directly.
 */
using System;
using System.Collections.Generic;
namespace DPMS.Business.Internal
{
	/// <summary>
	/// Criteria used for fetching the ImportTableIndex object
	/// </summary>
	[Serializable]
	public class ImportTableIndexCriteria : Csla.CriteriaBase<ImportTableIndexCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
	{
		#region Fields

		/// <summary>
		/// Only keys that a setter has touched are present. Assigning null still adds the key, so
		/// it is key presence, not value, that reaches StateBag.
		/// </summary>
		private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		#endregion

		#region Properties

		public int TblIndexKey
		{
			// When the key is absent this returns default(int), so a criteria that was never set
			// reads 0 here.
			get { return GetValue<int>("TblIndexKey"); }
			set { this._bag["TblIndexKey"] = value; }
		}

		public string SchemaName
		{
			get { return GetValue<string>("SchemaName"); }
			set { this._bag["SchemaName"] = value; }
		}

		public string TableName
		{
			get { return GetValue<string>("TableName"); }
			set { this._bag["TableName"] = value; }
		}

		public string IndexName
		{
			get { return GetValue<string>("IndexName"); }
			set { this._bag["IndexName"] = value; }
		}

		public string Pk
		{
			// The key is "PK", not "Pk", matching the [PK] column in the fetch SELECT. The Csla
			// properties below likewise use lower-case keys such as "cslaTable" to match their
			// columns.
			get { return GetValue<string>("PK"); }
			set { this._bag["PK"] = value; }
		}

		public string IndexUnique
		{
			get { return GetValue<string>("IndexUnique"); }
			set { this._bag["IndexUnique"] = value; }
		}

		public string IndexType
		{
			get { return GetValue<string>("IndexType"); }
			set { this._bag["IndexType"] = value; }
		}

		public string IndexSort1
		{
			get { return GetValue<string>("IndexSort1"); }
			set { this._bag["IndexSort1"] = value; }
		}

		public string IndexSort2
		{
			get { return GetValue<string>("IndexSort2"); }
			set { this._bag["IndexSort2"] = value; }
		}

		public string IndexSort3
		{
			get { return GetValue<string>("IndexSort3"); }
			set { this._bag["IndexSort3"] = value; }
		}

		public string IndexSort4
		{
			get { return GetValue<string>("IndexSort4"); }
			set { this._bag["IndexSort4"] = value; }
		}

		public string Key1
		{
			get { return GetValue<string>("Key1"); }
			set { this._bag["Key1"] = value; }
		}

		public string Key2
		{
			get { return GetValue<string>("Key2"); }
			set { this._bag["Key2"] = value; }
		}

		public string Key3
		{
			get { return GetValue<string>("Key3"); }
			set { this._bag["Key3"] = value; }
		}

		public string Key4
		{
			get { return GetValue<string>("Key4"); }
			set { this._bag["Key4"] = value; }
		}

		public string CslaTable
		{
			get { return GetValue<string>("cslaTable"); }
			set { this._bag["cslaTable"] = value; }
		}

		public string CslaIndex
		{
			get { return GetValue<string>("cslaIndex"); }
			set { this._bag["cslaIndex"] = value; }
		}

		public string CslaKey1
		{
			get { return GetValue<string>("cslaKey1"); }
			set { this._bag["cslaKey1"] = value; }
		}

		public string CslaKey2
		{
			get { return GetValue<string>("cslaKey2"); }
			set { this._bag["cslaKey2"] = value; }
		}

		public string CslaKey3
		{
			get { return GetValue<string>("cslaKey3"); }
			set { this._bag["cslaKey3"] = value; }
		}

		public string CslaKey4
		{
			get { return GetValue<string>("cslaKey4"); }
			set { this._bag["cslaKey4"] = value; }
		}

		public bool CreateIndex
		{
			get { return GetValue<bool?>("CreateIndex") ?? false; }
			set { this._bag["CreateIndex"] = value; }
		}

		public int? Category
		{
			get { return GetValue<int?>("Category"); }
			set { this._bag["Category"] = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Leaves the bag empty, so no filter values are passed on; GetAll uses this form to fetch
		/// every row.
		/// </summary>
		public ImportTableIndexCriteria() { /* Allow all properties to be null */ }
		public ImportTableIndexCriteria(int tblIndexKey)
		{
			TblIndexKey = tblIndexKey;
		}
		#endregion

		#region Inherited Properties

		/// <summary>
		/// Gets the State Bag used for fetch SELECT statement.
		/// </summary>
		/// <returns>An <see cref="Dictionary{string, object}"/></returns>
		public System.Collections.Generic.Dictionary<string, object> StateBag
		{
			get { return _bag; }
		}
		public string TableFullName
		{
			get { return "[dbo].[import_X_TableIndexes]"; }
		}

		#endregion


		#region ToString

		/// <summary>
		/// Get the current values of this criteria bag as a 'and' concatenated string.
		/// </summary>
		public override string ToString()
		{
			string results = string.Empty;
			// An empty bag returns a fixed message rather than an empty string.
			if (this._bag.Count == 0) return "No criterion was specified.";
			foreach (KeyValuePair<string, object> item in this._bag)
				results += $"[{item.Key}] = '{item.Value}' AND ";
			// Each entry appends a five-character " AND ", and the last one is cut off. For
			// example, TblIndexKey 5 and SchemaName dbo give [TblIndexKey] = '5' AND [SchemaName]
			// = 'dbo'.
			return results.Remove(results.Length - 5, 5);
		}

		#endregion
		#region GetValue

		/// <summary>
		/// Gets an respective value of an type using an string name.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object value;
			// A present key is cast directly to T, so a value stored as another type throws
			// InvalidCastException. An absent key gives default(T).
			return this._bag.TryGetValue(name, out value) ? (T)value : default(T);
		}
		#endregion
		#region Generic Support
		/// <summary>
		/// Zero, the default, means no row limit.
		/// </summary>
		public int TopNRecords
		{
			get;
			set;
		}

		public string GetTopNClause()
		{
			if (TopNRecords != 0) {
				// For example, 25 gives " TOP 25 ", padded with spaces so it fits between SELECT
				// and the column list.
				return $" TOP {TopNRecords} ";
			}
			return "";
		}

		public string WhereClause
		{
			get;
			set;
		}

		public string OrderByClause
		{
			get;
			set;
		}

		public string GetOrderByClause()
		{
			// May return null. Interpolating null into the SELECT yields an empty string, so no
			// ORDER BY is added.
			return OrderByClause;
		}

		public string GetWhereClause()
		{
			// A caller-supplied WhereClause replaces the clause built from the bag, but the fetch
			// still adds the bag's SQL parameters to the command.
			if (WhereClause != null) {
				return WhereClause;
			}
			return ADOHelper.BuildWhereStatement(StateBag);
		}
		#endregion
	}
}

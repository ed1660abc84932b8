/*
 * Collects filter values for queries against [dbo].[tSystem] in a dictionary keyed by column name,
 * using the same pattern as the other criteria types. A property contributes a filter only once
 * assigned. An explicit WhereClause overrides the dictionary, which is otherwise passed to
 * ADOHelper.BuildWhereStatement.
 */
using System;
using System.Collections.Generic;
using Csla;
using System.Data.SqlClient;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Maint
{
	[Serializable]
	public class TSystemCriteria: CriteriaBase<TSystemCriteria>, IGeneratedCriteria
	{
		
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;
		
		public TSystemCriteria()
		{
		}
		
		/// <summary>
		/// Seeds the bag with one DatabaseVersion entry, so a criteria built this way filters on
		/// that column alone until more properties are set.
		/// </summary>
		public TSystemCriteria(int databaseVersion)
		{
			this.DatabaseVersion = databaseVersion;
		}

		public Int32 DatabaseVersion
		{
			get { return GetValue<Int32>(nameof(DatabaseVersion)); }
			set { _bag[nameof(DatabaseVersion)] = value; }
		}
		
		public Int32 DatabaseMinor
		{
			get { return GetValue<Int32>(nameof(DatabaseMinor)); }
			set { _bag[nameof(DatabaseMinor)] = value; }
		}
		
		public Int32 DatabaseBuild
		{
			get { return GetValue<Int32>(nameof(DatabaseBuild)); }
			set { _bag[nameof(DatabaseBuild)] = value; }
		}
		
		public String DatabaseComments
		{
			get { return GetValue<String>(nameof(DatabaseComments)); }
			set { _bag[nameof(DatabaseComments)] = value; }
		}
		
		/// <summary>
		/// Nullable: assigning null stores a null entry, so the column still appears in the bag.
		/// </summary>
		public Int16? WalrusVersion
		{
			get { return GetValue<Int16?>(nameof(WalrusVersion)); }
			set { _bag[nameof(WalrusVersion)] = value; }
		}
		
		public Int16? WalrusMinor
		{
			get { return GetValue<Int16?>(nameof(WalrusMinor)); }
			set { _bag[nameof(WalrusMinor)] = value; }
		}
		
		public Int16? WalrusBuild
		{
			get { return GetValue<Int16?>(nameof(WalrusBuild)); }
			set { _bag[nameof(WalrusBuild)] = value; }
		}
		
		public String HelpDeskPass
		{
			get { return GetValue<String>(nameof(HelpDeskPass)); }
			set { _bag[nameof(HelpDeskPass)] = value; }
		}
		
		public Int32 ManagerLevel
		{
			get { return GetValue<Int32>(nameof(ManagerLevel)); }
			set { _bag[nameof(ManagerLevel)] = value; }
		}
		
		/// <summary>
		/// Stored under the lowercase literal "dtmodfd", not the property name, which is the key
		/// the WHERE builder and ToString see.
		/// </summary>
		public DateTime Dtmodfd
		{
			get { return GetValue<DateTime>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}
		
		public Dictionary<string, object> StateBag => _bag;
		
		public string TableFullName => "[dbo].[tSystem]";		
		
		/// <summary>
		/// Returns a fixed message for an empty bag; otherwise joins "[Key] = 'Value'" pairs with
		/// AND after trimming the last " AND ".
		/// </summary>
		public override string ToString()
		{
			var strWhere = string.Empty;

			if (_bag.Count == 0)
				return "No criterion was specified.";

			foreach (var item in _bag)
				strWhere += $"[{item.Key}] = '{item.Value}' AND ";

			return strWhere.Remove(strWhere.Length - 5, 5);
		}

		private T GetValue<T>(string name)
		{
			if (_bag.TryGetValue(name, out var outValue))
				return (T)outValue;
			return default(T);
		}
		
		public int TopNRecords { get; set; }

		public string GetTopNClause()
		{
			if (TopNRecords != 0)
				return $" TOP {TopNRecords} ";
			return "";
		}
		
		public string WhereClause { get; set; }
		public string OrderByClause { get; set; }
		public string GetOrderByClause()
		{
			return OrderByClause;
		}

		/// <summary>
		/// A non-null WhereClause, even empty, wins over the column properties.
		/// </summary>
		public string GetWhereClause()
		{
			if (WhereClause != null)
				return WhereClause;
			return ADOHelper.BuildWhereStatement(StateBag);
		}
    }
}

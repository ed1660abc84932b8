/*
 * Holds filter values for the [dbo].[tARTxLookup] table in a bag keyed by column name and turns
 * them into SQL text for a query. Only properties that have actually been assigned become entries,
 * so an object made with the default constructor carries no conditions. Callers read StateBag,
 * _procName and the Get…Clause methods.
 */
using DPMS.Business.Interfaces;
using System;
using System.Collections.Generic;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TARTxLookupCriteria : Csla.CriteriaBase<TARTxLookupCriteria>, IGeneratedCriteria
	{
		readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;

		#region Constructors

		public TARTxLookupCriteria()
		{ /* Intentionally Empty */ }

		public TARTxLookupCriteria(int aRTransNumber, int txNumber)
		{
            ARTransNumber = aRTransNumber;
            TxNumber = txNumber;
        }

		#endregion

		#region Business Methods

		public int ARTransNumber
		{
			get { return GetValue<int>("ARTransNumber"); }
			set { _bag["ARTransNumber"] = value; }
		}

		public int TxNumber
		{
			get { return GetValue<int>("TxNumber"); }
			set { _bag["TxNumber"] = value; }
		}

		public DateTime? Dtmodfd
		{
			get { return GetValue<DateTime?>("dtmodfd"); }
			set { _bag["dtmodfd"] = value; }
		}

		public int OfficeID
		{
			get { return GetValue<int>("OfficeID"); }
			set { _bag["OfficeID"] = value; }
		}

		#endregion

		public Dictionary<string, object> StateBag { get { return _bag;} }

		public string TableFullName { get { return "[dbo].[tARTxLookup]"; } }
		/// <summary>
		/// Each entry becomes [key] = 'value' followed by " AND ", and the last five characters
		/// remove the final separator. For example, ARTransNumber 7 and TxNumber 3 give
		/// [ARTransNumber] = '7' AND [TxNumber] = '3'.
		/// </summary>
		public override string ToString()
		{
			string whereClause = string.Empty;
			if (_bag.Count == 0) return "No criterion was specified.";
			foreach (KeyValuePair<string, object> dataItem in _bag)
				whereClause += string.Format("[{0}] = '{1}' AND ", dataItem.Key, dataItem.Value);
			return whereClause.Remove(whereClause.Length - 5, 5);
		}
		/// <summary>
		/// A key that was never set returns default(T): 0 for the int properties and null for
		/// Dtmodfd.
		/// </summary>
		private T GetValue<T>(string name)
		{
			object result;
			if (_bag.TryGetValue(name, out result)) return (T)result;
			return default(T);
		}
        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }
        
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}

/*
 * Holds filter values for [dbo].[tInsChecks]. Property setters add column-named entries to a
 * private bag, and getters read them back or fall back to the type's default. A fetch takes the
 * WHERE text from GetWhereClause, the row limit from GetTopNClause, the ordering from
 * GetOrderByClause and the parameters from StateBag. Because everything comes from one dictionary,
 * assigning any property widens the filter by one more column.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TInsCheckCriteria : CriteriaBase<TInsCheckCriteria>, IGeneratedCriteria
    {
        public TInsCheckCriteria()
        {
        }

        /// <summary>
        /// Only CheckID goes into the bag, so a criteria built here selects by that single column.
        /// </summary>
        public TInsCheckCriteria(int checkID)
        {
            this.CheckID = checkID;
        }

        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Empty by default. The list fetches in this code switch to a stored-procedure call when
        /// their criteria's _procName is not empty.
        /// </summary>
        public string _procName = string.Empty;

        public int CheckID
        {
            get { return GetValue<int>("CheckID"); }
            set { _bag["CheckID"] = value; }
        }

        /// <summary>
        /// Nullable. Assigning null still adds the key with a null value, and reading it back
        /// unboxes that null to an empty int?.
        /// </summary>
        public int? CheckTransaction
        {
            get { return GetValue<int?>("CheckTransaction"); }
            set { _bag["CheckTransaction"] = value; }
        }

        public int CheckCarrierID
        {
            get { return GetValue<int>("CheckCarrierID"); }
            set { _bag["CheckCarrierID"] = value; }
        }

        public string CheckNumber
        {
            get { return GetValue<string>("CheckNumber"); }
            set { _bag["CheckNumber"] = value; }
        }

        public DateTime CheckDate
        {
            get { return GetValue<DateTime>("CheckDate"); }
            set { _bag["CheckDate"] = value; }
        }

        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public bool CheckPosted
        {
            get { return GetValue<bool>("CheckPosted"); }
            set { _bag["CheckPosted"] = value; }
        }

        public decimal CheckAmount
        {
            get { return GetValue<decimal>("CheckAmount"); }
            set { _bag["CheckAmount"] = value; }
        }

        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return "[dbo].[tInsChecks]"; }
        }

        public override string ToString()
        {
            string s = string.Empty;

            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> p in _bag)
            {
                s += string.Format("[{0}] = '{1}' AND ", p.Key, p.Value);
            }
            return s.Remove(s.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object o;

            // The cast is an unbox, so the stored object must be exactly T, or null when T is
            // nullable or a reference type. The setters store each property's own type, which
            // keeps this true for values set through them.
            if (_bag.TryGetValue(name, out o))
                return (T)o;

            return default(T);
        }

        public int TopNRecords { get; set; }

        /// <summary>
        /// Any nonzero value, for example 25, gives " TOP 25 " with a space on each side so it can
        /// sit between SELECT and the column list. Zero gives an empty string and no row limit.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            else
                return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// An explicit WhereClause wins whenever it is not null, and an empty string is returned as
        /// is. Only a null WhereClause makes ADOHelper.BuildWhereStatement build the text from the
        /// bag.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;
            else
                return ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}

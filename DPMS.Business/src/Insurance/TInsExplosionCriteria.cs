/*
 * Holds lookup criteria for the explosion table as a bag of column-name/value pairs, where a
 * column is filtered on only after its property is assigned. Setters fill the bag and getters read
 * it, falling back to the type's default when a value is absent. The query builders then use
 * either an explicit WhereClause or the bag, plus the optional TOP and ORDER BY text. The
 * constructor seeds ExplosionNum, so the bag stays non-empty unless it is cleared through
 * StateBag.
 */
using System;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Insurance
{
    public partial class TInsExplosionCriteria : CriteriaBase<TInsExplosionCriteria>, IGeneratedCriteria
    {
        public TInsExplosionCriteria(int explosionNum)
        {
            this.ExplosionNum = explosionNum;
        }

        readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public string _procName = string.Empty;

        public int ExplosionNum
        {
            get { return GetValue<int>("ExplosionNum"); }
            set { _bag["ExplosionNum"] = value; }
        }

        public int ExplosionCodeNum
        {
            get { return GetValue<int>("ExplosionCodeNum"); }
            set { _bag["ExplosionCodeNum"] = value; }
        }

        public int ProcCodeNum
        {
            get { return GetValue<int>("ProcCodeNum"); }
            set { _bag["ProcCodeNum"] = value; }
        }

        public string Tooth
        {
            get { return GetValue<string>("Tooth"); }
            set { _bag["Tooth"] = value; }
        }

        public int Surface
        {
            get { return GetValue<int>("Surface"); }
            set { _bag["Surface"] = value; }
        }

        public bool Deleted
        {
            get { return GetValue<bool>("Deleted"); }
            set { _bag["Deleted"] = value; }
        }

        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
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
            get { return "[dbo].[tInsExplosion]"; }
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

        /// <summary>
        /// A missing key yields default(T), such as 0, false, or null for Tooth. A value of another
        /// type placed through StateBag makes the cast throw InvalidCastException.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object o;

            if (_bag.TryGetValue(name, out o))
                return (T)o;

            return default(T);
        }

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            // Zero means no limit and gives an empty string. A value of 25 gives " TOP 25 ",
            // padded with spaces on both sides so it can be spliced into query text.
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

        public string GetWhereClause()
        {
            // Any non-null WhereClause, even an empty string, overrides the bag completely; only
            // null falls through to building the clause from StateBag.
            if (WhereClause != null)
                return WhereClause;
            else
                return ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}

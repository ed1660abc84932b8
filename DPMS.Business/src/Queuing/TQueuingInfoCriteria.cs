using System;
using System.Collections.Generic;
using Csla;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Queuing
{
    /// <summary>
    /// Criteria for tQueuingInfo.
    /// </summary>
    [Serializable]
    public class TQueuingInfoCriteria : CriteriaBase<TQueuingInfoCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        public TQueuingInfoCriteria()
        {
        }

        public TQueuingInfoCriteria(int apptID)
        {
            ApptID = apptID;
        }

        public int ApptID
        {
            get { return GetValue<int>("ApptID"); }
            set { _bag["ApptID"] = value; }
        }

        public Dictionary<string, object> StateBag { get { return _bag; } }

        public string TableFullName
        {
            get { return "[dbo].[tQueuingInfo]"; }
        }

        public int TopNRecords { get; set; }
        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetTopNClause()
        {
            return TopNRecords != 0 ? string.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            return WhereClause ?? ADOHelper.BuildWhereStatement(StateBag);
        }

        public override string ToString()
        {
            if (_bag.Count == 0)
                return "No criterion was specified.";
            string s = string.Empty;
            foreach (var col in _bag)
                s += string.Format("[{0}] = '{1}' AND ", col.Key, col.Value);
            return s.Remove(s.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object o;
            return _bag.TryGetValue(name, out o) ? (T)o : default(T);
        }
    }
}

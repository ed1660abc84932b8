namespace DPMS.Business.Financial
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;

    /// <summary>
    /// TARSubTypeCriteria (Criteria) of <see cref="TARSubType"/> rows, keyed by ARCode and ARType.
    /// </summary>
    [Serializable]
    public class TARSubTypeCriteria : CriteriaBase<TARSubTypeCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

        public string _procName = string.Empty;

        public TARSubTypeCriteria() { }

        public int ARCode
        {
            get { return GetValue<int>("ARCode"); }
            set { _bag["ARCode"] = value; }
        }

        public int ARType
        {
            get { return GetValue<int>("ARType"); }
            set { _bag["ARType"] = value; }
        }

        public Dictionary<string, Object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return "[dbo].[tARSubTypes]"; } }

        public override string ToString()
        {
            var msg = string.Empty;
            if (_bag.Count == 0)
                return "No criterion was specified.";
            foreach (var item in _bag)
                msg += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            return msg.Remove(msg.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object valueout;
            return (this._bag.TryGetValue(name, out valueout)) ? (T)valueout : (default(T));
        }

        public int TopNRecords { get; set; }

        public string GetTopNClause()
        {
            return (this.TopNRecords != default(int)) ? string.Format(" TOP {0} ", this.TopNRecords) : "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return this.OrderByClause;
        }

        public string GetWhereClause()
        {
            return (this.WhereClause != null) ? WhereClause : ADOHelper.BuildWhereStatement(this.StateBag);
        }
    }
}

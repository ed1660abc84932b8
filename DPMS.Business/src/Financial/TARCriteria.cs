namespace DPMS.Business.Financial
{
    using System;
    using System.Collections.Generic;
    using Csla;
    using DPMS.Business.Interfaces;

    /// <summary>
    /// TARCriteria (Criteria) of <see cref="TAR"/> ledger rows.
    /// </summary>
    [Serializable]
    public class TARCriteria : CriteriaBase<TARCriteria>, IGeneratedCriteria
    {
        private readonly Dictionary<string, Object> _bag = new Dictionary<string, Object>();

        public string _procName = string.Empty;

        public TARCriteria() { }

        public TARCriteria(int aRTransNumber)
        {
            ARTransNumber = aRTransNumber;
        }

        public int ARTransNumber
        {
            get { return GetValue<int>("ARTransNumber"); }
            set { _bag["ARTransNumber"] = value; }
        }

        public int ARPatsNumber
        {
            get { return GetValue<int>("ARPatsNumber"); }
            set { _bag["ARPatsNumber"] = value; }
        }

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

        public int ARAuxRef1
        {
            get { return GetValue<int>("ARAuxRef1"); }
            set { _bag["ARAuxRef1"] = value; }
        }

        public int? InsPolID
        {
            get { return GetValue<int?>("InsPolID"); }
            set { _bag["InsPolID"] = value; }
        }

        public int AdjLine
        {
            get { return GetValue<int>("AdjLine"); }
            set { _bag["AdjLine"] = value; }
        }

        public int? EODHeader
        {
            get { return GetValue<int?>("EODHeader"); }
            set { _bag["EODHeader"] = value; }
        }

        public Dictionary<string, Object> StateBag { get { return this._bag; } }
        public string TableFullName { get { return "[dbo].[tAR]"; } }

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

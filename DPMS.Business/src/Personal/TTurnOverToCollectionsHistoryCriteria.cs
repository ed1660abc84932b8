/*
 * Holds filter criteria for [dbo].[tTurnOverToCollectionsHistory]. Each property sets or reads one
 * column-keyed dictionary entry, and only assigned properties become criteria. ToString joins the
 * entries with AND. GetWhereClause prefers WhereClause and otherwise builds from the entries with
 * ADOHelper.BuildWhereStatement.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Interfaces;

    [Serializable]
    public class TTurnOverToCollectionsHistoryCriteria : CriteriaBase<TTurnOverToCollectionsHistoryCriteria>, IGeneratedCriteria {
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TTurnOverToCollectionsHistoryCriteria() { }

        /// <summary>
        /// Seeds both columns, so ToString on the new object lists two pairs joined by AND, such as
        /// "[TOCArTransNumber] = '7' AND [ArTransNumber] = '9'" for 7 and 9, in the dictionary's
        /// enumeration order.
        /// </summary>
        public TTurnOverToCollectionsHistoryCriteria(int tOCArTransNumber, int arTransNumber) {
            this.TOCArTransNumber = tOCArTransNumber;
            this.ArTransNumber = arTransNumber;
        }

        public int TOCArTransNumber {
            get { return GetValue<int>("TOCArTransNumber"); }
            set { _bag["TOCArTransNumber"] = value; }
        }

        public int ArTransNumber {
            get { return GetValue<int>("ArTransNumber"); }
            set { _bag["ArTransNumber"] = value; }
        }

        public int ARTypeBeforeCollections {
            get { return GetValue<int>("ARTypeBeforeCollections"); }
            set { _bag["ARTypeBeforeCollections"] = value; }
        }

        /// <summary>
        /// ToString formats Amount with the current culture, so 12.5 may print as 12,5 under a
        /// culture that uses a comma for decimals.
        /// </summary>
        public decimal Amount {
            get { return GetValue<decimal>("Amount"); }
            set { _bag["Amount"] = value; }
        }

        public DateTime Dtmodfd {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        /// <summary>
        /// Stored under lowercase "uploaded"; assigning false still adds that entry as a criterion.
        /// </summary>
        public bool Uploaded {
            get { return GetValue<bool>("uploaded"); }
            set { _bag["uploaded"] = value; }
        }

        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region IGeneratedCriteria Members
        public System.Collections.Generic.Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tTurnOverToCollectionsHistory]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;

            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            // Removes the trailing " AND ", which is exactly five characters.
            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// Unset keys read as default(T), so an unset Amount returns 0 and an unset Dtmodfd returns
        /// DateTime.MinValue.
        /// </summary>
        private T GetValue<T>(string name) {
            if (_bag.TryGetValue(name, out var value)) { return (T)value; }
            return default(T);
        }

    #endregion

    #region Advanced Query Support

    public int TopNRecords { get; set; }

    public string GetTopNClause() {
      // With TopNRecords 3 this yields " TOP 3 ".
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    public string GetOrderByClause() {
      return OrderByClause;
    }

    public string GetWhereClause() {
      // Falls back to the dictionary only when WhereClause is null.
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}

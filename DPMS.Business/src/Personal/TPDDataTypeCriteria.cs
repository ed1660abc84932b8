/*
 * Holds filter criteria for [dbo].[tPDDataTypes]. Each property sets or reads one column-keyed
 * dictionary entry, and ToString joins the entries with AND. GetWhereClause prefers WhereClause
 * and otherwise builds the clause from those entries.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Interfaces;

    [Serializable]
    public class TPDDataTypeCriteria : CriteriaBase<TPDDataTypeCriteria>, IGeneratedCriteria {
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TPDDataTypeCriteria() { }

        /// <summary>
        /// Seeds only the entry under key "ID", so for id 3 ToString gives "[ID] = '3'".
        /// </summary>
        public TPDDataTypeCriteria(int id) {
            this.Id = id;
        }

        /// <summary>
        /// The key is "ID", not the property name "Id"; the key is what ToString prints and
        /// BuildWhereStatement receives.
        /// </summary>
        public int Id {
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }

        public string DataType {
            get { return GetValue<string>("DataType"); }
            set { _bag["DataType"] = value; }
        }

        #region IGeneratedCriteria Members
        public System.Collections.Generic.Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tPDDataTypes]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;

            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            // Drops the trailing five-character " AND "; the empty case has already returned, so
            // the start index is never negative.
            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name) {
            if (_bag.TryGetValue(name, out var value)) { return (T)value; }
            return default(T);
        }

    #endregion

    #region Advanced Query Support

    public int TopNRecords { get; set; }

    public string GetTopNClause() {
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    public string GetOrderByClause() {
      return OrderByClause;
    }

    public string GetWhereClause() {
      // A non-null WhereClause, including an empty string, is returned as-is and the entries are
      // ignored.
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}

/*
 * Holds filter criteria for [dbo].[tPDData]. Properties write column-keyed entries into one
 * dictionary, and only assigned properties take part. ToString lists the entries joined by AND.
 * GetWhereClause passes them to ADOHelper.BuildWhereStatement unless WhereClause is set.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Csla.Validation;
    using Interfaces;

    [Serializable]
    public class TPDDatumCriteria : CriteriaBase<TPDDatumCriteria>, IGeneratedCriteria {
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TPDDatumCriteria() { }

        /// <summary>
        /// Seeds only the "ID" entry; PatsNumber, FieldID and the other columns stay absent until
        /// they are set.
        /// </summary>
        public TPDDatumCriteria(int id) {
            this.Id = id;
        }

        /// <summary>
        /// Reads null when unset. Assigning null still adds a "PatsNumber" entry, whose value
        /// ToString shows as ''.
        /// </summary>
        public int? PatsNumber {
            get { return GetValue<int?>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }

        public int? FieldID {
            get { return GetValue<int?>("FieldID"); }
            set { _bag["FieldID"] = value; }
        }

        public string PDData {
            get { return GetValue<string>("PDData"); }
            set { _bag["PDData"] = value; }
        }

        /// <summary>
        /// Reads 0 when unset, the same as a stored 0; only the dictionary shows whether the filter
        /// exists.
        /// </summary>
        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        public int Id {
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }

        #region IGeneratedCriteria Members
        public System.Collections.Generic.Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tPDData]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;

            // Returns a fixed message instead of an empty string when nothing is set, which also
            // keeps the Remove call below from getting a negative start.
            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            return result.Remove(result.Length - 5, 5);
        }

        private T GetValue<T>(string name) {
            // The cast matches because each setter stores its property's exact type; an unset key
            // gives default(T).
            if (_bag.TryGetValue(name, out var value)) { return (T)value; }
            return default(T);
        }

    #endregion

    #region Advanced Query Support

    public int TopNRecords { get; set; }

    public string GetTopNClause() {
      // With TopNRecords 10 this gives " TOP 10 "; with 0 it gives an empty string.
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    public string GetOrderByClause() {
      return OrderByClause;
    }

    public string GetWhereClause() {
      // An explicit WhereClause overrides every dictionary entry, even when it is empty.
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}

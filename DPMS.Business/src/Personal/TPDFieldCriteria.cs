/*
 * Holds filter criteria for [dbo].[tPDFields]. Each property stores or reads one entry in a
 * column-keyed dictionary. ToString renders the entries for display. GetWhereClause hands them to
 * ADOHelper.BuildWhereStatement unless WhereClause has been set. TopNRecords and OrderByClause
 * give the TOP and ORDER BY parts.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Interfaces;

    [Serializable]
    public class TPDFieldCriteria : CriteriaBase<TPDFieldCriteria>, IGeneratedCriteria {
        /// <summary>
        /// Holds column-keyed entries; a key appears only once its setter has run.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TPDFieldCriteria() { }

        public TPDFieldCriteria(int fieldID) {
            this.FieldID = fieldID;
        }

        public int FieldID {
            get { return GetValue<int>("FieldID"); }
            set { _bag["FieldID"] = value; }
        }

        public string FieldName {
            get { return GetValue<string>("FieldName"); }
            set { _bag["FieldName"] = value; }
        }

        /// <summary>
        /// Assigning false adds a real FieldDeleted = false criterion, unlike leaving it unset,
        /// though both read back as false.
        /// </summary>
        public bool FieldDeleted {
            get { return GetValue<bool>("FieldDeleted"); }
            set { _bag["FieldDeleted"] = value; }
        }

        /// <summary>
        /// Reads null when unset; a stored null still counts as an entry.
        /// </summary>
        public int? FieldDataType {
            get { return GetValue<int?>("FieldDataType"); }
            set { _bag["FieldDataType"] = value; }
        }

        public int? FieldOrder {
            get { return GetValue<int?>("FieldOrder"); }
            set { _bag["FieldOrder"] = value; }
        }

        public int OfficeID {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }

        #region IGeneratedCriteria Members
        /// <summary>
        /// Hands out the live dictionary, so callers that add entries change what ToString and
        /// GetWhereClause produce.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        public string TableFullName
        {
            get { return @"[dbo].[tPDFields]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;

            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            // For a single FieldID of 4, the built text "[FieldID] = '4' AND " is cut to
            // "[FieldID] = '4'".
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
      // A nonzero row count is formatted between spaces, such as " TOP 5 "; zero gives an empty
      // string.
      if (TopNRecords != 0) return string.Format(" TOP {0} ", this.TopNRecords);
      return "";
    }

    public string WhereClause { get; set; }

    public string OrderByClause { get; set; }

    public string GetOrderByClause() {
      // Null unless OrderByClause was set; no default ordering is supplied.
      return OrderByClause;
    }

    public string GetWhereClause() {
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}

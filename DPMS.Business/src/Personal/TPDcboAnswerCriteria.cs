/*
 * Holds filter criteria for [dbo].[tPDcboAnswers]. Its properties write into one dictionary keyed
 * by column name, and only assigned properties become criteria. ToString lists the entries joined
 * by AND. GetWhereClause uses WhereClause when it is non-null and otherwise builds the clause from
 * the dictionary through ADOHelper.BuildWhereStatement.
 */
namespace DPMS.Business.Personal {
    using System;
    using Csla;
    using Interfaces;

    [Serializable]
    public class TPDcboAnswerCriteria : CriteriaBase<TPDcboAnswerCriteria>, IGeneratedCriteria {
        private readonly System.Collections.Generic.Dictionary<string, object> _bag = new System.Collections.Generic.Dictionary<string, object>();
        public string _procName = string.Empty;

        public TPDcboAnswerCriteria() { }

        public TPDcboAnswerCriteria(int cboAnswerID) {
            this.CboAnswerID = cboAnswerID;
        }

        /// <summary>
        /// Stored under "cboAnswerID" with a lowercase first letter, which is the name ToString
        /// prints and BuildWhereStatement receives.
        /// </summary>
        public int CboAnswerID {
            get { return GetValue<int>("cboAnswerID"); }
            set { _bag["cboAnswerID"] = value; }
        }

        /// <summary>
        /// Reads null when unset; assigning null still creates a "cboFieldID" entry.
        /// </summary>
        public int? CboFieldID {
            get { return GetValue<int?>("cboFieldID"); }
            set { _bag["cboFieldID"] = value; }
        }

        public string CboAnswerText {
            get { return GetValue<string>("cboAnswerText"); }
            set { _bag["cboAnswerText"] = value; }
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
            get { return @"[dbo].[tPDcboAnswers]"; }
        }

        public override string ToString()
        {
            var result = string.Empty;

            if (_bag.Count == 0) return "No criterion was specified.";
            foreach (var item in _bag) {
                result += string.Format("[{0}] = '{1}' AND ", item.Key, item.Value);
            }

            // With CboAnswerID 6 the text "[cboAnswerID] = '6' AND " loses its last five
            // characters, giving "[cboAnswerID] = '6'".
            return result.Remove(result.Length - 5, 5);
        }

        /// <summary>
        /// Unset keys return default(T): 0 for CboAnswerID and OfficeID, and null for CboFieldID
        /// and CboAnswerText.
        /// </summary>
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
      // Only a null WhereClause lets the dictionary entries build the clause.
      if (WhereClause != null) return WhereClause;
      return ADOHelper.BuildWhereStatement(StateBag);
    }

    #endregion
  }

}

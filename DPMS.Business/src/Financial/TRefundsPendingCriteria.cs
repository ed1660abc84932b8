/*
 * Holds query criteria for the tRefundsPending table. Each typed property writes into a
 * string-keyed bag only when assigned, so the bag lists exactly the columns a caller set.
 * ADOHelper turns the bag into the WHERE text unless a WhereClause string was assigned, in which
 * case that text is used instead. TopNRecords, OrderByClause and _procName are read by the list's
 * fetch to shape the statement it runs.
 */
using System;
using System.Collections.Generic;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial {
    /// <summary>
    /// Criteria for the TRefundsPending list
    /// </summary>
    [Serializable]
    public class TRefundsPendingCriteria : Csla.CriteriaBase<TRefundsPendingCriteria>, IGeneratedCriteria {

        /// <summary>
        /// Keys are the column names; Dtmodfd is stored under lowercase "dtmodfd" to match its
        /// column.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// When non-empty, the list fetch runs this text as a stored procedure name instead of
        /// composing a SELECT.
        /// </summary>
        public string _procName = string.Empty;

        /// <summary>
        /// Zero means no TOP clause is emitted.
        /// </summary>
        public int TopNRecords { get; set; }

        public TRefundsPendingCriteria() {

        }

        /// <summary>
        /// Puts exactly one entry, TransNumber, into the bag.
        /// </summary>
        public TRefundsPendingCriteria(int transNumber) {
            this.TransNumber = transNumber;
        }

        public int TransNumber {
            // An unset property reads as its type's default (0, false or null) without adding a
            // bag entry.
            get { return this.GetValue<int>("TransNumber"); }
            set { _bag["TransNumber"] = value; }
        }

        public bool Confirmed {
            get { return this.GetValue<bool>("Confirmed"); }
            set { _bag["Confirmed"] = value; }
        }

        public DateTime? DateConfirmed {
            get { return this.GetValue<DateTime?>("DateConfirmed"); }
            set { _bag["DateConfirmed"] = value; }
        }

        public string PayableToName {
            get { return this.GetValue<string>("PayableToName"); }
            set { _bag["PayableToName"] = value; }
        }

        public string PayableToAddress1 {
            get { return this.GetValue<string>("PayableToAddress1"); }
            set { _bag["PayableToAddress1"] = value; }
        }

        public string PayableToAddress2 {
            get { return this.GetValue<string>("PayableToAddress2"); }
            set { _bag["PayableToAddress2"] = value; }
        }

        public string PayableToCity {
            get { return this.GetValue<string>("PayableToCity"); }
            set { _bag["PayableToCity"] = value; }
        }

        public string PayableToState {
            get { return this.GetValue<string>("PayableToState"); }
            set { _bag["PayableToState"] = value; }
        }

        public string PayableToZIP {
            get { return this.GetValue<string>("PayableToZIP"); }
            set { _bag["PayableToZIP"] = value; }
        }

        public string Reason {
            get { return this.GetValue<string>("Reason"); }
            set { _bag["Reason"] = value; }
        }

        public DateTime Dtmodfd {
            get { return this.GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }

        public int PolicyID {
            get { return this.GetValue<int>("PolicyID"); }
            set { _bag["PolicyID"] = value; }
        }

        public int OfficeID {
            get { return this.GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }


        /// <summary>
        /// Returns the live dictionary, so changes made through it change the criteria itself.
        /// </summary>
        public Dictionary<string, object> StateBag {
            get {
                return _bag;
            }
        }

        /// <summary>
        /// Returns the TableFullName
        /// </summary>
        public string TableFullName {
            get { return "[dbo].[tRefundsPending]"; }
        }

        /// <summary>
        /// Trace: with TransNumber 5 and OfficeID 2 the loop builds "[TransNumber] = '5' AND
        /// [OfficeID] = '2' AND ", and the trailing five-character " AND " is removed; an empty bag
        /// returns a message instead of a condition.
        /// </summary>
        public override string ToString() {
            var sql = string.Empty;

            if (this._bag.Count == 0) {
                return "No criterion was specified.";
            }

            foreach (var pair in this._bag) {
                sql += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }

            return sql.Remove(sql.Length - 5, 5);
        }

        /// <summary>
        /// The stored object is cast straight to T, so it must have been stored as that type; the
        /// typed setters ensure this, and a missing key yields default(T).
        /// </summary>
        private T GetValue<T>(string name) {
            object value;
            if (this._bag.TryGetValue(name, out value)) {
                return (T)value;
            }
            return default(T);
        }

        #region Generate_Where
        /// <summary>
        /// Returns top n clause with top
        /// </summary>
        /// <returns></returns>
        public string GetTopNClause() {
            // For example, 10 yields " TOP 10 ", which the list places right after SELECT.
            if (this.TopNRecords != 0) {
                return string.Format(" TOP {0} ", this.TopNRecords);
            }
            return "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }
        
        /// <summary>
        /// Returns null when unset; string.Format renders that as empty text in the list's query.
        /// </summary>
        public string GetOrderByClause() {
            return this.OrderByClause;
        }

        public string GetWhereClause() {
            // An assigned WhereClause replaces the bag-built condition, though the list still
            // binds the bag's entries as parameters.
            if(this.WhereClause != null) {
                return this.WhereClause;
            }
            return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion
    }
}

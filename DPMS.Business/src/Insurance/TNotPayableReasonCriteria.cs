/*
 * Holds the filter for [dbo].[tNotPayableReasons] as a dictionary keyed NPReasonID and
 * NPReasonDesc, where each key is present only once its property is assigned. GetWhereClause
 * returns WhereClause when it is non-null and otherwise builds the filter from that dictionary
 * through ADOHelper.BuildWhereStatement, while GetTopNClause and GetOrderByClause add the row
 * limit and the sort text.
 */
using System;
using System.Collections.Generic;
using Csla;
namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TNotPayableReasonCriteria :
        CriteriaBase<TNotPayableReasonCriteria>,
        DPMS.Business.Interfaces.IGeneratedCriteria
    {
        public TNotPayableReasonCriteria() { }

        /// <summary>
        /// Assigning the ID adds one entry, so ToString gives "[NPReasonID] = '4'" for an ID of 4.
        /// </summary>
        public TNotPayableReasonCriteria(Int32 nPReasonID) 
        {
            this.NPReasonID = nPReasonID;
        }

        public Int32 NPReasonID
        {
            get { return GetValue<Int32>("NPReasonID"); }
            set 
            {
    			_bag["NPReasonID"] = value;
            }
        }
    
        /// <summary>
        /// A null description is stored as an entry with a null value and still counts as a
        /// condition.
        /// </summary>
        public String NPReasonDesc
        {
            get { return GetValue<String>("NPReasonDesc"); }
            set 
            {
    			_bag["NPReasonDesc"] = value;
            }
        }
    

        #region IGeneratedCriteria implementation
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
        public string _procName = string.Empty;
        public Dictionary<string, object> StateBag
        {
            get { return this._bag; }
        }
        public string TableFullName
        {
            get { return "[dbo].[tNotPayableReasons]"; }
        }
        public override string ToString()
        {
            string p = string.Empty;
            // Returns before the Remove call, which needs at least one trailing " AND " to cut.
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            foreach (var pair in this._bag)
            {
                p += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return p.Remove(p.Length - 5, 5);
        }
        /// <summary>
        /// Yields 0 or null when the key is missing.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object value;
            if (this._bag.TryGetValue(name, out value))
                return (T)value;
            return default(T);
        }
        public Int32 TopNRecords { get; set; }
        public string GetTopNClause()
        {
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
        /// <summary>
        /// An explicit WhereClause takes priority over every assigned property.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
                return WhereClause;

            return ADOHelper.BuildWhereStatement(this.StateBag); ;
        }
        #endregion
    }
}

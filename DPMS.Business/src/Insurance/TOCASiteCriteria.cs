/*
 * Describes a filter on [dbo].[tOCASites] as a dictionary of assigned values whose keys are "ID",
 * "Description" and "url". Each property's setter adds or replaces its key, and its getter reads
 * the key back, returning the type default when the key is absent. GetWhereClause returns
 * WhereClause when it is set and otherwise passes the dictionary to ADOHelper.BuildWhereStatement.
 */
using System;
using System.Collections.Generic;
using Csla;

namespace DPMS.Business.Insurance
{
    [Serializable]
    public class TOCASiteCriteria :
        CriteriaBase<TOCASiteCriteria>,
        DPMS.Business.Interfaces.IGeneratedCriteria
    {
        public TOCASiteCriteria() { }

        /// <summary>
        /// Assigns Id, which stores its value under the key "ID", so new TOCASiteCriteria(3) prints
        /// as "[ID] = '3'".
        /// </summary>
        public TOCASiteCriteria(Int32 id) 
        {
            this.Id = id;
        }

        /// <summary>
        /// The keys "ID" and "url" differ from the property names Id and Url; the keys, not the
        /// property names, reach ToString and the where builder.
        /// </summary>
        public Int32 Id
        {
            get { return GetValue<Int32>("ID"); }
            set 
            {
    			_bag["ID"] = value;
            }
        }
    
        public string Description
        {
            get { return GetValue<string>("Description"); }
            set 
            {
    			_bag["Description"] = value;
            }
        }
    
        /// <summary>
        /// Assigning null still adds a "url" entry.
        /// </summary>
        public string Url
        {
            get { return GetValue<string>("url"); }
            set 
            {
    			_bag["url"] = value;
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
            get { return "[dbo].[tOCASites]"; }
        }
        /// <summary>
        /// Returns a message instead of trimming when no key has been assigned.
        /// </summary>
        public override string ToString()
        {
            string p = string.Empty;
            if (this._bag.Count == 0)
                return "No criterion was specified.";
            foreach (var pair in this._bag)
            {
                p += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }
            return p.Remove(p.Length - 5, 5);
        }
        private T GetValue<T>(string name)
        {
            object value;
            if (this._bag.TryGetValue(name, out value))
                return (T)value;
            return default(T);
        }
        public Int32 TopNRecords { get; set; }
        /// <summary>
        /// A TopNRecords of 10 gives " TOP 10 ", and 0 gives an empty string.
        /// </summary>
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
        /// Any non-null WhereClause is returned as is, and the dictionary is skipped.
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

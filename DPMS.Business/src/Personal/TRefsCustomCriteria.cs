/*
 * Holds search criteria for the tRefsCustom table as a column-keyed bag behind typed properties.
 * The where clause comes from an explicit WhereClause or from ADOHelper.BuildWhereStatement given
 * the bag, and ToString shows the bag as equality tests joined with AND.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla;
using DPMS.Business.Interfaces;
using Csla.DataPortalClient;


namespace DPMS.Business.Personal
{       
    [Serializable]
    public class TRefsCustomCriteria : CriteriaBase<TRefsCustomCriteria>, IGeneratedCriteria
    {
        
        public TRefsCustomCriteria()
        {         
        }

        /// <summary>
        /// Sets RefID through its setter, so the bag starts with that one entry; RefID 5 gives
        /// [RefID] = '5' in ToString.
        /// </summary>
        public TRefsCustomCriteria(int refID)
        {
            RefID = refID;
        }


        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();
		public string _procName = string.Empty;


		#region Inner private class
        private T GetValue<T>(string name)
        {
            object o;
            return _bag.TryGetValue(name, out o) ? (T)o : default(T);
        }
        #endregion

        public int RefID
        {
            get { return GetValue<int>("RefID"); }
            set { _bag["RefID"] = value; }
        }

        public string RefDescription
        {
            get { return GetValue<string>("RefDescription"); }
            set { _bag["RefDescription"] = value; }
        }

        /// <summary>
        /// Reads false both when unset and when set to false; only an assignment adds RefActive to
        /// the bag and thus to the filter.
        /// </summary>
        public bool RefActive
        {
            get { return GetValue<bool>("RefActive"); }
            set { _bag["RefActive"] = value; }
        }

        /// <summary>
        /// Non-nullable, so an unset read gives DateTime.MinValue; the bag key is lowercase
        /// dtmodfd, not the property name.
        /// </summary>
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }


        #region Interface
        /// <summary>
        /// Gets the bag.
        /// </summary>
        /// <value>The state bag.</value>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        public string TableFullName
        {
            get { return "[dbo].[tRefsCustom]"; }
        }

        /// <summary>
        /// Returns the fixed message for an empty bag before Remove can run on an empty string.
        /// Otherwise it joins entries with AND and drops the trailing " AND ".
        /// </summary>
        public override string ToString()
        {
            string s = string.Empty;
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }
            else
            {
                foreach (var col in _bag)
                {
                    s += String.Format("[{0}] = '{1}' AND ", col.Key, col.Value);
                }
                return s.Remove(s.Length - 5, 5);
            }
        }

        #region IGeneratedCriteria Members

        public int TopNRecords { get; set; }

        /// <summary>
        /// Zero gives an empty string; any other value gives " TOP n " padded with spaces.
        /// </summary>
        public string GetTopNClause()
        {
            return TopNRecords != 0 ? String.Format(" TOP {0} ", TopNRecords) : "";
        }

        public string WhereClause { get; set; }
        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// An explicit, non-null WhereClause is returned as is; only a null one leads to building
        /// from the bag.
        /// </summary>
        public string GetWhereClause()
        {
            if (this.WhereClause != null)
            {
                return this.WhereClause;
            }
            else
            {
                return DPMS.Business.ADOHelper.BuildWhereStatement(this.StateBag);
            }
        }
        #endregion
        #endregion
    }
}

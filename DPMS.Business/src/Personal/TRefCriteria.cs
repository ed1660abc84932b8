/*
 * Holds search criteria for the tRefs table as a column-keyed bag behind typed properties. The
 * where clause comes from an explicit WhereClause or from ADOHelper.BuildWhereStatement applied to
 * the bag, and ToString lists the bag as equality tests joined with AND.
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
    public class TRefCriteria : CriteriaBase<TRefCriteria>, IGeneratedCriteria
    {
        
        public TRefCriteria()
        {         
        }

        /// <summary>
        /// The argument becomes the RefsType entry, so new TRefCriteria(2) starts with a single
        /// entry that ToString shows as [RefsType] = '2'.
        /// </summary>
        public TRefCriteria(int refsType)
        {
            RefsType = refsType;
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

        public int RefsType
        {
            get { return GetValue<int>("RefsType"); }
            set { _bag["RefsType"] = value; }
        }

        public string RefsDesc
        {
            get { return GetValue<string>("RefsDesc"); }
            set { _bag["RefsDesc"] = value; }
        }

        /// <summary>
        /// An int property, so an unset DescriptionWord reads 0; only assigning it adds the key to
        /// the bag.
        /// </summary>
        public int DescriptionWord
        {
            get { return GetValue<int>("DescriptionWord"); }
            set { _bag["DescriptionWord"] = value; }
        }


        #region Interface
        /// <summary>
        /// Gets the bag.
        /// </summary>
        /// <value>The state bag.</value>
        public Dictionary<string, object> StateBag { get { return _bag; } }

        public string TableFullName
        {
            get { return "[dbo].[tRefs]"; }
        }

        /// <summary>
        /// Returns the fixed message for an empty bag; otherwise it strips the final five
        /// characters, the trailing " AND ".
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
        /// Returns WhereClause whenever it is non-null, including an empty string, and builds from
        /// the bag only when it is null.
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

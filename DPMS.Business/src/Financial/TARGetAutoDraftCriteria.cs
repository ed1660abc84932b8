/*
 * Holds lookup filters as name/value pairs in a private dictionary and turns them into query
 * pieces, a TOP clause, a WHERE clause and an ORDER BY clause, for a list fetch to put together.
 * This class declares no typed filter properties, so the dictionary stays empty until a caller
 * writes into StateBag. GetWhereClause prefers a WhereClause string set by hand and only otherwise
 * passes the dictionary to ADOHelper.BuildWhereStatement.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Csla;
using DPMS.Business.Interfaces;
using Microsoft.Extensions.Caching.Memory;

#endregion

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TARGetAutoDraftCriteria : CriteriaBase<TARGetAutoDraftCriteria>, IGeneratedCriteria
    {

        /// <summary>
        /// The only store for filter values; StateBag hands out this same instance, so entries a
        /// caller adds there count toward the WHERE clause and ToString.
        /// </summary>
        private readonly Dictionary<string, object> _bag = new Dictionary<string, object>();

        /// <summary>
        /// Stays empty unless a caller assigns it.
        /// </summary>
        public string _procName = string.Empty;

       public TARGetAutoDraftCriteria()
        {

        }


            #region IGeneratedCriteria Members

            public Dictionary<string, object> StateBag
            {
                get { return _bag; }
            }

            public string TableFullName
            {
                get { return @""; }
            }

            #endregion

            #region ToString()

            /// <summary>
            /// With one entry such as Active = True this yields "[Active] = 'True'"; the loop
            /// appends " AND " after each pair and the last five characters are then cut off.
            /// </summary>
            public override string ToString()
            {
                var criteria = string.Empty;

                if (_bag.Count == 0)
                    return "No criterion was specified.";

                foreach (var KVP in _bag)
                    criteria += string.Format("[{0}] = '{1}' AND ", KVP.Key, KVP.Value);

                // Remove extra " AND "
                return criteria.Remove(criteria.Length - 5, 5);
            }

            #endregion

            #region Get a value from a dictionary

            /// <summary>
            /// Unboxes with a direct cast, so the stored value must be exactly T; an int stored
            /// under the name cannot be read back as long.
            /// </summary>
            private T GetValue<T>(string name)
            {
                object value;
                if (_bag.TryGetValue(name, out value))
                    return (T) value;
                return default(T);
            }

            #endregion
        

        public int TopNRecords { get; set; }

        /// <summary>
        /// TopNRecords 0 means no limit; 25 gives " TOP 25 ", with spaces so it can sit between
        /// SELECT and the column list.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords);
            return "";
        }

        public string WhereClause { get; set; }

        public string OrderByClause { get; set; }

        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// A non-null WhereClause wins even when it is empty, so the bag entries are then ignored.
        /// </summary>
        public string GetWhereClause()
        {
            return WhereClause != null ? WhereClause : ADOHelper.BuildWhereStatement(StateBag);
        }
    }
}

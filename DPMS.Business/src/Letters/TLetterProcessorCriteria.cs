/*
 * Holds filter values for reads of the [dbo].[tLetterProcessor] table in a dictionary keyed by
 * column name, plus optional raw WHERE, ORDER BY and TOP settings. Each typed property reads and
 * writes one dictionary entry, so only properties that were assigned take part in a query. The
 * list loader passes StateBag to ADOHelper to build both the WHERE text and the SQL parameters,
 * and calls GetWhereClause, GetOrderByClause and GetTopNClause to assemble its SELECT.
 */
namespace DPMS.Business.Letters
{
    #region Statements

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DPMS.Business.Interfaces;
    #endregion

    [Serializable]
    public class TLetterProcessorCriteria : Csla.CriteriaBase<TLetterProcessorCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Only keys written by a setter or added through StateBag are present. An absent key means
        /// that column is not filtered, which is why the getters fall back to a default instead of
        /// storing one.
        /// </summary>
        readonly Dictionary<string, object> _bag = new Dictionary<string, object>(); 

        // To run specific store procedure   
        public String _procName = string.Empty;  
        #region Constructors

        /// <summary>
        /// Leaves the bag empty, so a fetch with this instance applies no column filter.
        /// </summary>
        public TLetterProcessorCriteria() { }

        /// <summary>
        /// Assigning ProcessID puts it in the bag and makes it the only filter; for example, new
        /// TLetterProcessorCriteria(7) yields a bag holding just ProcessID = 7.
        /// </summary>
        public TLetterProcessorCriteria(int processID)
        {
            ProcessID = processID;
        }

        #endregion
        /// <summary>
        /// Each key, such as "ProcessID", matches a column name in the list's SELECT, because the
        /// bag entries are what ADOHelper turns into WHERE terms and parameters. Reading an unset
        /// key returns 0 rather than failing.
        /// </summary>
        public int ProcessID 
                    {
                        get
                        {
                            return GetValue<int>("ProcessID");
                        }
                        set
                        {
                            _bag["ProcessID"] = value;
                        }
                    }
            public System.Guid ProcessGuid 
                    {
                        get
                        {
                            return GetValue<System.Guid>("ProcessGuid");
                        }
                        set
                        {
                            _bag["ProcessGuid"] = value;
                        }
                    }
            /// <summary>
            /// Unset reads return null, the default of a nullable DateTime. Assigning null still
            /// adds the key to the bag.
            /// </summary>
            public System.Nullable<System.DateTime> StartDate 
                    {
                        get
                        {
                            return GetValue<System.Nullable<System.DateTime>>("StartDate");
                        }
                        set
                        {
                            _bag["StartDate"] = value;
                        }
                    }
            public System.Nullable<System.DateTime> CompletedDate 
                    {
                        get
                        {
                            return GetValue<System.Nullable<System.DateTime>>("CompletedDate");
                        }
                        set
                        {
                            _bag["CompletedDate"] = value;
                        }
                    }
            public string FileName 
                    {
                        get
                        {
                            return GetValue<string>("FileName");
                        }
                        set
                        {
                            _bag["FileName"] = value;
                        }
                    }
            /// <summary>
            /// The value is stored boxed as short, and the getter's cast unboxes it. An entry of
            /// another numeric type put in through StateBag therefore makes this getter throw
            /// InvalidCastException.
            /// </summary>
            public short Type 
                    {
                        get
                        {
                            return GetValue<short>("Type");
                        }
                        set
                        {
                            _bag["Type"] = value;
                        }
                    }
            public string Info1 
                    {
                        get
                        {
                            return GetValue<string>("Info1");
                        }
                        set
                        {
                            _bag["Info1"] = value;
                        }
                    }
            public string Info2 
                    {
                        get
                        {
                            return GetValue<string>("Info2");
                        }
                        set
                        {
                            _bag["Info2"] = value;
                        }
                    }
            public string Info3 
                    {
                        get
                        {
                            return GetValue<string>("Info3");
                        }
                        set
                        {
                            _bag["Info3"] = value;
                        }
                    }
        #region Implementation

        /// <summary>
        /// Exposes the live dictionary rather than a copy, so entries added or removed here change
        /// both the filter and what the getters return.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        /// <summary>
        /// The same table name appears in the list's FROM clause.
        /// </summary>
        public string TableFullName
        {
            get
            {
                return "[dbo].[tLetterProcessor]";
            }
        }

        /// <summary>
        /// For debugging purpose, it will print out the WhereStatement.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string strSQL = string.Empty;
            // This early return is required: with no entries strSQL stays empty, and the Remove
            // below would get a start index of -5 and throw.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                strSQL += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }

            // With ProcessID 7 and FileName "a.txt" set, the loop yields "[ProcessID] = '7' AND
            // [FileName] = 'a.txt' AND ", and Remove drops the trailing five-character " AND ".
            // Terms follow the dictionary's enumeration order.
            return strSQL.Remove(strSQL.Length - 5, 5);
        }

        /// <summary>
        /// Returns the stored value cast to T, or default(T) when the key is absent. Examples of
        /// the defaults are 0, null, or a null DateTime? value.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
            {
                return (T)val;
            }
            return default(T);
        }

        public int TopNRecords { get; set; }
        /// <summary>
        /// Returns " TOP n " with spaces on both sides when TopNRecords is nonzero; for example, 10
        /// gives " TOP 10 ". For the default 0 it returns an empty string, so the SELECT keeps all
        /// rows.
        /// </summary>
        public string GetTopNClause()
        {
            if (TopNRecords != 0) return String.Format(StateBag.Count == 0 ? " TOP {0} " : " TOP {0} ", TopNRecords);
            else
                return "";
        }
        


        /// <summary>
        /// Could be used to override the output of basic where clause (GetWhereStatement())
        /// </summary>
        public string WhereClause { get; set; }

        /// <summary>
        /// Only means for ordering (can be grouping also)
        ///   Example select *
        ///             from table 
        ///             order by [myColumn]  (this should be set via this property)
        /// </summary>
        /// <returns></returns>
        public string OrderByClause { get; set; }
        /// <summary>
        /// Returns the raw text unchanged. When it is null, the fetch's String.Format inserts
        /// nothing.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// A non-null WhereClause replaces the generated text completely, even when it is an empty
        /// string. Only a null WhereClause lets the clause be built from the bag. The bag entries
        /// still become command parameters in either case.
        /// </summary>
        public string GetWhereClause()
        {
            if (WhereClause != null)
            {
                return WhereClause;
            }

            return ADOHelper.BuildWhereStatement(StateBag);
        }

        #endregion
    }
}

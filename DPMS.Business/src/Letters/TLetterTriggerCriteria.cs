/*
 * Holds filter values for reads of the [dbo].[tLetterTriggers] table in a dictionary keyed by
 * column name, plus optional raw WHERE, ORDER BY and TOP settings. Each typed property maps to one
 * dictionary entry, so only assigned properties filter a query. TLetterTriggerList passes StateBag
 * to ADOHelper for both the WHERE text and the SQL parameters, and calls GetWhereClause,
 * GetOrderByClause and GetTopNClause to assemble its SELECT.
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
    public class TLetterTriggerCriteria : Csla.CriteriaBase<TLetterTriggerCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holds only the keys that were assigned; an absent key leaves that column unfiltered. The
        /// keys double as column names for the generated WHERE text and the parameters.
        /// </summary>
        readonly Dictionary<string, object> _bag = new Dictionary<string, object>(); 

        // To run specific store procedure   
        public String _procName = string.Empty;  
        #region Constructors

        /// <summary>
        /// Leaves the bag empty, so a fetch applies no filter and returns every row.
        /// </summary>
        public TLetterTriggerCriteria() { }

        /// <summary>
        /// Stores the id under the key "ID"; for example, new TLetterTriggerCriteria(3) filters on
        /// ID = 3 alone.
        /// </summary>
        public TLetterTriggerCriteria(int id)
        {
            Id = id;
        }

        #endregion
        /// <summary>
        /// The property name is Id, but the bag key is "ID" to match the column in the SELECT list.
        /// Code that reads StateBag directly must use "ID".
        /// </summary>
        public int Id 
                    {
                        get
                        {
                            return GetValue<int>("ID");
                        }
                        set
                        {
                            _bag["ID"] = value;
                        }
                    }
            public string LetterName 
                    {
                        get
                        {
                            return GetValue<string>("LetterName");
                        }
                        set
                        {
                            _bag["LetterName"] = value;
                        }
                    }
            public string LetterShortKey 
                    {
                        get
                        {
                            return GetValue<string>("LetterShortKey");
                        }
                        set
                        {
                            _bag["LetterShortKey"] = value;
                        }
                    }
            public int LetterID 
                    {
                        get
                        {
                            return GetValue<int>("LetterID");
                        }
                        set
                        {
                            _bag["LetterID"] = value;
                        }
                    }
            /// <summary>
            /// Reading returns false both when the key is unset and when it is set to false. Only a
            /// set value filters, so check StateBag.ContainsKey to tell the two cases apart. The
            /// same holds for the other bool properties.
            /// </summary>
            public bool Deleted 
                    {
                        get
                        {
                            return GetValue<bool>("Deleted");
                        }
                        set
                        {
                            _bag["Deleted"] = value;
                        }
                    }
            public bool SendToPrinter 
                    {
                        get
                        {
                            return GetValue<bool>("SendToPrinter");
                        }
                        set
                        {
                            _bag["SendToPrinter"] = value;
                        }
                    }
            public bool PrintPreview 
                    {
                        get
                        {
                            return GetValue<bool>("PrintPreview");
                        }
                        set
                        {
                            _bag["PrintPreview"] = value;
                        }
                    }
            public bool SendToQueue 
                    {
                        get
                        {
                            return GetValue<bool>("SendToQueue");
                        }
                        set
                        {
                            _bag["SendToQueue"] = value;
                        }
                    }
            public bool PromptWhenPrint 
                    {
                        get
                        {
                            return GetValue<bool>("PromptWhenPrint");
                        }
                        set
                        {
                            _bag["PromptWhenPrint"] = value;
                        }
                    }
            /// <summary>
            /// An unset Printer reads as null. Assigning null still adds the key and so takes part
            /// in the filter.
            /// </summary>
            public string Printer 
                    {
                        get
                        {
                            return GetValue<string>("Printer");
                        }
                        set
                        {
                            _bag["Printer"] = value;
                        }
                    }
            /// <summary>
            /// Stored under the lower-case key "dtmodfd", which matches the column. An unset read
            /// returns DateTime.MinValue, the default for a non-nullable DateTime.
            /// </summary>
            public DateTime Dtmodfd 
                    {
                        get
                        {
                            return GetValue<DateTime>("dtmodfd");
                        }
                        set
                        {
                            _bag["dtmodfd"] = value;
                        }
                    }
        #region Implementation

        /// <summary>
        /// Returns the live dictionary rather than a copy, so changes made through it affect the
        /// filter, the parameters and the getters.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        /// <summary>
        /// The same table name appears in TLetterTriggerList's FROM clause.
        /// </summary>
        public string TableFullName
        {
            get
            {
                return "[dbo].[tLetterTriggers]";
            }
        }

        /// <summary>
        /// For debugging purpose, it will print out the WhereStatement.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string strSQL = string.Empty;
            // This early return is required: with no entries strSQL stays empty, and Remove(-5, 5)
            // below would throw.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                strSQL += string.Format("[{0}] = '{1}' AND ", pair.Key, pair.Value);
            }

            // With ID 3 and Deleted false set, the loop yields "[ID] = '3' AND [Deleted] = 'False'
            // AND ", and removing the last five characters strips the trailing " AND ".
            return strSQL.Remove(strSQL.Length - 5, 5);
        }

        /// <summary>
        /// Returns the stored value cast to T, or default(T) when the key is missing. The unboxing
        /// cast throws InvalidCastException if StateBag holds a value of another type under that
        /// key.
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
        /// Returns " TOP n " when TopNRecords is nonzero; for example, 25 gives " TOP 25 ". For 0
        /// it returns an empty string, so no row limit is applied.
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
        /// Returns the raw text unchanged. A null value formats as nothing in the fetch's SELECT.
        /// </summary>
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        /// <summary>
        /// Any non-null WhereClause, an empty string included, is returned as-is and the bag is
        /// ignored for the WHERE text. Only when it is null does ADOHelper build the clause from
        /// StateBag.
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

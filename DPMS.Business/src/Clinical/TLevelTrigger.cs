/*
 * Reads rows of tLevelTriggers into a CSLA dynamic list of TLevelTrigger items. A
 * TLevelTriggerCriteria collects column filters in a dictionary, or raw WHERE and ORDER BY text, a
 * TOP count or a stored procedure name. The static factories pass it through DataPortal.Fetch to
 * DataPortal_Fetch, which builds the command, binds the dictionary as parameters and adds one item
 * per row. No cache is kept; each factory call reads the database again.
 */
namespace DPMS.Business.Clinical
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using DPMS.Business;
    using DPMS.Business.Interfaces;

    [Serializable]
    public class TLevelTriggerList
        : DynamicListBase<TLevelTrigger>, IListRecordsetSupport
    {
        #region Data Access

        #region DataPortal Methods

        /// <summary>
        /// RunLocal keeps creation local; the empty list needs no data.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection from the database
        /// </summary>
        /// <param name="criteria">The provided criteria are used as the WHERE clause</param>
        private void DataPortal_Fetch(TLevelTriggerCriteria criteria)
        {
            // Holds back ListChanged notifications while rows are added, then turns them on again
            // after the reader closes.
            RaiseListChangedEvents = false;
            
            // Look up the Proc name
            string queryStatement = string.Empty;
            // A non-empty procedure name replaces the generated SELECT, and the TOP, WHERE and
            // ORDER BY settings are ignored.
            if (!(criteria._procName == string.Empty))
            {
                queryStatement = criteria._procName;
            }
            else
            {
                // Example: OrderByClause "ORDER BY LevelID" with no other settings yields a SELECT
                // of the six columns from [dbo].[tLevelTriggers], then the bag-based filter text,
                // then "ORDER BY LevelID".
                queryStatement = $"SELECT {criteria.GetTopNClause()} " +
                                       $"[ID], [LevelID], [IsAppt], [IsProc], [TriggID], [dtmodfd] " +                                   
                                       $"FROM [dbo].[tLevelTriggers] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

            }

            // Open the connection.
            // This implementation opens and closes the connection each fetch operation it is executed in.
            using (SqlConnection con = new SqlConnection(ADOHelper.ConnectionString))
            {
                con.Open();
                using (SqlCommand cm = new SqlCommand(queryStatement, con))
                {

                    if (!(criteria._procName == string.Empty))
                    {
                        cm.CommandType = System.Data.CommandType.StoredProcedure;
                    }

                    // The bag is bound as parameters even when WhereClause text supplied the
                    // filter.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // An empty result leaves the list empty; otherwise one TLevelTrigger is
                        // added per row.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TLevelTrigger(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }            

            RaiseListChangedEvents = true;
        }

        #endregion

        #endregion

        #region Ctor

        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // Fetches a new list rather than filling this one. A criteria object of another type
            // throws InvalidCastException.
            return DataPortal.Fetch<TLevelTriggerList>((TLevelTriggerCriteria)criteria);
        }

        public static TLevelTriggerList Get(TLevelTriggerCriteria criteria)
        {
            return DataPortal.Fetch<TLevelTriggerList>(criteria);
        }

        /// <summary>
        /// Only the factories construct lists; AllowNew lets bound UI add rows via AddNewCore.
        /// </summary>
        private TLevelTriggerList()
        {
            AllowNew = true;
        }
        #endregion

        /// <summary>
        /// Makes a new trigger, appends it to this list and returns it.
        /// </summary>
        protected override TLevelTrigger AddNewCore()
        {
            TLevelTrigger item = TLevelTrigger.NewTLevelTrigger();
            if (item == null)
            {
                item = TLevelTrigger.NewTLevelTrigger();
            }
            Add(item);
            return item;
        }

        public static TLevelTriggerList NewList()
        { return DataPortal.Create<TLevelTriggerList>(); }

        
        /// <summary>
        /// Filters on the single "ID" entry; returns a list, empty if nothing matches.
        /// </summary>
        public static TLevelTriggerList GetById(int id)
        {
            return DataPortal.Fetch<TLevelTriggerList>(new TLevelTriggerCriteria()
            { Id = id });
        }        

        #region GetAll
        public static TLevelTriggerList GetAll()
        {
            // With nothing set, the whole table is read.
            return DataPortal.Fetch<TLevelTriggerList>(new TLevelTriggerCriteria());
        }

        #endregion
        public static bool Exists(TLevelTriggerCriteria criteria)
        {
            return TLevelTrigger.Exists(criteria);
        }
    }

    #region Criteria

    /// <summary>
    /// Query description for tLevelTriggers; only properties that were set put entries into the bag
    /// and take part in filtering.
    /// </summary>
    [Serializable]
    public class TLevelTriggerCriteria
        : CriteriaBase<TLevelTriggerCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holding dictionary for all property values in the criteria
        /// </summary>
        private readonly Dictionary<string, object> _bag =
            new Dictionary<string, object>();

        #region criteria Propertys FOR TLevelTrigger
        public int Id
        {
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }
        public string LevelID
        {
            // LevelID is held as a string, so an unset value reads null.
            get { return GetValue<string>("LevelID"); }
            set { _bag["LevelID"] = value; }
        }
        public bool IsAppt
        {
            get { return GetValue<bool>("IsAppt"); }
            set { _bag["IsAppt"] = value; }
        }
        public bool IsProc
        {
            get { return GetValue<bool>("IsProc"); }
            set { _bag["IsProc"] = value; }
        }
        public string TriggID
        {
            get { return GetValue<string>("TriggID"); }
            set { _bag["TriggID"] = value; }
        }
        public DateTime Dtmodfd
        {
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        #endregion                          
             
        /// <summary>
        /// Access to the StateBag for accessing the data passed in the criteria.
        /// </summary>
        public Dictionary<string, object> StateBag
        {
            get { return _bag; }
        }

        #region Constructors
        public TLevelTriggerCriteria()
        { /* Required by Csla Serialization */ }
        public TLevelTriggerCriteria(
            int id
            )
        {
            Id = id;
        }
                
        #endregion

        public string TableFullName
        {
            get
            {
                return "[dbo].[tLevelTriggers]";
            }
        }

        public override string ToString()
        {
            string wherestatement = string.Empty;
            if (_bag.Count == 0)
            {
                // Returns a fixed message when nothing was set.
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                // Example: IsAppt true then TriggID "A" build "[IsAppt] = 'True' AND [TriggID] =
                // 'A' AND ", and the final five characters are removed.
                wherestatement += $"[{pair.Key}] = '{pair.Value}' AND ";
            }

            return wherestatement.Remove(wherestatement.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object rc;
            // Missing keys give default(T): 0, false, null or DateTime.MinValue depending on the
            // property.
            return _bag.TryGetValue(name, out rc) ? (T)rc : default;
        }

        public int TopNRecords { get; set; }
        public string GetTopNClause()
        {
            // Zero means no TOP clause.
            if (TopNRecords == 0)
            {
                return "";
            }

            return $" TOP {TopNRecords} ";
        }
    
        public string WhereClause { get; set; }        

        public string OrderByClause { get; set; }
        public string GetOrderByClause()
        {
            return OrderByClause;
        }

        public string GetWhereClause()
        {
            // Explicit WhereClause text overrides the bag filter; only null falls back to the bag.
            if (WhereClause != null)
            {
                return WhereClause;
            }

            return ADOHelper.BuildWhereStatement(StateBag);
        }

        /// <summary>
        /// Procedure name; empty selects the generated SELECT path.
        /// </summary>
        public string _procName = string.Empty;
    }
    #endregion
}

/*
 * Loads rows of tTasklink into a CSLA dynamic list of TTasklink items. TTasklinkCriteria carries
 * column filters in a dictionary, or raw WHERE and ORDER BY text, a TOP count or a stored
 * procedure name. Static factories send it through DataPortal.Fetch to DataPortal_Fetch, which
 * builds the command, binds the dictionary as parameters and adds one item per row.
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
    public class TTasklinkList
        : DynamicListBase<TTasklink>, IListRecordsetSupport
    {
        #region Data Access

        #region DataPortal Methods

        /// <summary>
        /// RunLocal: an empty list is created locally with nothing to load.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection from the database
        /// </summary>
        /// <param name="criteria">The provided criteria are used as the WHERE clause</param>
        private void DataPortal_Fetch(TTasklinkCriteria criteria)
        {
            // Avoids one ListChanged event per added row; re-enabled after loading.
            RaiseListChangedEvents = false;
            
            // Look up the Proc name
            string queryStatement = string.Empty;
            // A set procedure name becomes the command text, and the TOP, WHERE and ORDER BY
            // settings are then unused.
            if (!(criteria._procName == string.Empty))
            {
                queryStatement = criteria._procName;
            }
            else
            {
                // Example: TopNRecords 1 gives "SELECT  TOP 1  [taskcd], [taskclass], [dtmodfd],
                // [uploaded] FROM [dbo].[tTasklink]" followed by the filter and ORDER BY text.
                queryStatement = $"SELECT {criteria.GetTopNClause()} " +
                                       $"[taskcd], [taskclass], [dtmodfd], [uploaded] " +                                   
                                       $"FROM [dbo].[tTasklink] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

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

                    // Parameters are always built from the bag, whichever filter text was chosen.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // With no rows the list stays empty; otherwise each row adds one
                        // TTasklink.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TTasklink(dr));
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
            // Returns a new list and ignores this one; the cast throws for criteria of any other
            // type.
            return DataPortal.Fetch<TTasklinkList>((TTasklinkCriteria)criteria);
        }

        public static TTasklinkList Get(TTasklinkCriteria criteria)
        {
            return DataPortal.Fetch<TTasklinkList>(criteria);
        }

        /// <summary>
        /// Construction goes through the factories; AllowNew enables adding rows from bound
        /// controls.
        /// </summary>
        private TTasklinkList()
        {
            AllowNew = true;
        }
        #endregion

        /// <summary>
        /// Creates a new task link, adds it and returns it.
        /// </summary>
        protected override TTasklink AddNewCore()
        {
            TTasklink item = TTasklink.NewTTasklink();
            if (item == null)
            {
                item = TTasklink.NewTTasklink();
            }
            Add(item);
            return item;
        }

        public static TTasklinkList NewList()
        { return DataPortal.Create<TTasklinkList>(); }

        
        /// <summary>
        /// Only "taskcd" goes into the bag, so the filter is on that column alone.
        /// </summary>
        public static TTasklinkList GetByTaskcd(short taskcd)
        {
            return DataPortal.Fetch<TTasklinkList>(new TTasklinkCriteria()
            { Taskcd = taskcd });
        }        

        #region GetAll
        public static TTasklinkList GetAll()
        {
            // Empty criteria read every row.
            return DataPortal.Fetch<TTasklinkList>(new TTasklinkCriteria());
        }

        #endregion
        public static bool Exists(TTasklinkCriteria criteria)
        {
            return TTasklink.Exists(criteria);
        }
    }

    #region Criteria

    /// <summary>
    /// Query description for tTasklink. Bag keys are the lower-case column names, and only
    /// properties that were set are filtered on.
    /// </summary>
    [Serializable]
    public class TTasklinkCriteria
        : CriteriaBase<TTasklinkCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holding dictionary for all property values in the criteria
        /// </summary>
        private readonly Dictionary<string, object> _bag =
            new Dictionary<string, object>();

        #region criteria Propertys FOR TTasklink
        public short Taskcd
        {
            get { return GetValue<short>("taskcd"); }
            set { _bag["taskcd"] = value; }
        }
        public short Taskclass
        {
            get { return GetValue<short>("taskclass"); }
            set { _bag["taskclass"] = value; }
        }
        public string Dtmodfd
        {
            // Unlike the other files' dtmodfd criteria, this one is a string, so an unset value
            // reads null.
            get { return GetValue<string>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public bool Uploaded
        {
            get { return GetValue<bool>("uploaded"); }
            set { _bag["uploaded"] = value; }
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
        public TTasklinkCriteria()
        { /* Required by Csla Serialization */ }
        public TTasklinkCriteria(
            short taskcd
            )
        {
            Taskcd = taskcd;
        }
                
        #endregion

        public string TableFullName
        {
            get
            {
                return "[dbo].[tTasklink]";
            }
        }

        public override string ToString()
        {
            string wherestatement = string.Empty;
            if (_bag.Count == 0)
            {
                // A fixed message is returned when the bag is empty.
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                // Example: Taskcd 3 and Uploaded false give "[taskcd] = '3' AND [uploaded] =
                // 'False' AND ", trimmed of its last " AND ".
                wherestatement += $"[{pair.Key}] = '{pair.Value}' AND ";
            }

            return wherestatement.Remove(wherestatement.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object rc;
            // Yields default(T) for keys never set: 0 for the shorts, false for Uploaded, null for
            // Dtmodfd.
            return _bag.TryGetValue(name, out rc) ? (T)rc : default;
        }

        public int TopNRecords { get; set; }
        public string GetTopNClause()
        {
            // Zero suppresses TOP; other values are written through as they are.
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
            // Non-null WhereClause text wins over the bag; only null uses the bag-built filter.
            if (WhereClause != null)
            {
                return WhereClause;
            }

            return ADOHelper.BuildWhereStatement(StateBag);
        }

        /// <summary>
        /// Empty means the generated SELECT runs; otherwise this names the procedure to execute.
        /// </summary>
        public string _procName = string.Empty;
    }
    #endregion
}

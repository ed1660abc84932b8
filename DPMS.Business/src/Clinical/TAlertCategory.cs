/*
 * Loads rows of the tAlertCategories table into a CSLA dynamic list, choosing which rows to load
 * through a criteria object. A caller fills a TAlertCategoryCriteria in one of three ways: column
 * properties that land in its bag, raw WHERE and ORDER BY text with an optional TOP count, or a
 * stored procedure name. A static factory passes the criteria to DataPortal.Fetch, which calls
 * DataPortal_Fetch. That method builds the SQL, binds the bag as parameters and adds one
 * TAlertCategory per row. The All property keeps one fetched list in a static field, shared by
 * every caller in the process, until RefreshCache replaces it.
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
    public class TAlertCategoryList
        : DynamicListBase<TAlertCategory>, IListRecordsetSupport
    {
        /// <summary>
        /// Lazily filled cache behind All; null means nothing has been fetched yet.
        /// </summary>
        private static TAlertCategoryList _All;

        public static TAlertCategoryList All
        {
            get
            {
                // Only the first read fetches. Later reads return the same instance, so changes
                // made through one caller are seen by all until RefreshCache runs.
                if (_All == null)
                {
                    _All = GetAll();
                }
                return _All;
            }
        }

        public static void RefreshCache()
        {
            // Fetches afresh and swaps the reference; lists already handed out keep their old
            // rows.
            _All = GetAll();
        }

        #region Data Access

        #region DataPortal Methods

        /// <summary>
        /// RunLocal keeps creation on the calling side instead of going through the data portal
        /// server; an empty list needs nothing loaded.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection from the database
        /// </summary>
        /// <param name="criteria">The provided criteria are used as the WHERE clause</param>
        private void DataPortal_Fetch(TAlertCategoryCriteria criteria)
        {
            // Stops a ListChanged event firing for every Add while rows load; switched back on
            // once the reader is done.
            RaiseListChangedEvents = false;
            
            // Look up the Proc name
            string queryStatement = string.Empty;
            // A non-empty procedure name wins: the command text is then just that name, and
            // TopNRecords, WhereClause and OrderByClause are not used.
            if (!(criteria._procName == string.Empty))
            {
                queryStatement = criteria._procName;
            }
            else
            {
                // Example: with TopNRecords 10 and nothing else set, this gives "SELECT  TOP 10
                // [ID], ... FROM [dbo].[tAlertCategories]". That is followed by whatever
                // GetWhereClause returns for the empty bag, and a null OrderByClause, which
                // interpolates as nothing.
                queryStatement = $"SELECT {criteria.GetTopNClause()} " +
                                       $"[ID], [Name], [AlertsNotification], [AlertsBlinks], [AlertsEnableSound], [AlertsWavFile], [Translation] " +                                   
                                       $"FROM [dbo].[tAlertCategories] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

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

                    // The bag's entries are bound as parameters in both branches, even when
                    // WhereClause text replaced the bag as the filter.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // An empty result adds nothing and leaves an empty list; otherwise each
                        // row becomes one item, in reader order.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TAlertCategory(dr));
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
        /// <summary>
        /// Entry point for the generic interface; it ignores this instance and fetches a new list.
        /// Criteria of another type throw InvalidCastException at the cast.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TAlertCategoryList>((TAlertCategoryCriteria)criteria);
        }

        public static TAlertCategoryList Get(TAlertCategoryCriteria criteria)
        {
            return DataPortal.Fetch<TAlertCategoryList>(criteria);
        }

        /// <summary>
        /// Private, so instances come only from the factories; AllowNew lets bound grids add rows
        /// through AddNewCore.
        /// </summary>
        private TAlertCategoryList()
        {
            AllowNew = true;
        }
        #endregion

        /// <summary>
        /// Creates a new category, appends it, and returns it to the binding code that asked for a
        /// new row.
        /// </summary>
        protected override TAlertCategory AddNewCore()
        {
            TAlertCategory item = TAlertCategory.NewTAlertCategory();
            if (item == null)
            {
                item = TAlertCategory.NewTAlertCategory();
            }
            Add(item);
            return item;
        }

        public static TAlertCategoryList NewList()
        { return DataPortal.Create<TAlertCategoryList>(); }

        
        /// <summary>
        /// Only "ID" is in the bag, so the filter comes from that one entry. The result is a list,
        /// empty when no row matches.
        /// </summary>
        public static TAlertCategoryList GetById(int id)
        {
            return DataPortal.Fetch<TAlertCategoryList>(new TAlertCategoryCriteria()
            { Id = id });
        }        

        #region GetAll
        /// <summary>
        /// Empty criteria: no TOP, no ORDER BY, and a filter built from an empty bag, so the whole
        /// table is read.
        /// </summary>
        public static TAlertCategoryList GetAll()
        {
            return DataPortal.Fetch<TAlertCategoryList>(new TAlertCategoryCriteria());
        }

        #endregion
        public static bool Exists(TAlertCategoryCriteria criteria)
        {
            // Hands the same criteria object to the element class.
            return TAlertCategory.Exists(criteria);
        }
    }

    #region Criteria

    /// <summary>
    /// Describes a query on tAlertCategories. Each setter records a column name and value in the
    /// bag, and only keys that were set take part in filtering.
    /// </summary>
    [Serializable]
    public class TAlertCategoryCriteria
        : CriteriaBase<TAlertCategoryCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holding dictionary for all property values in the criteria
        /// </summary>
        private readonly Dictionary<string, object> _bag =
            new Dictionary<string, object>();

        #region criteria Propertys FOR TAlertCategory
        public int Id
        {
            // An unset Id reads 0, the same as an Id set to 0; only StateBag shows whether it was
            // set.
            get { return GetValue<int>("ID"); }
            set { _bag["ID"] = value; }
        }
        public string Name
        {
            get { return GetValue<string>("Name"); }
            set { _bag["Name"] = value; }
        }
        public byte AlertsNotification
        {
            get { return GetValue<byte>("AlertsNotification"); }
            set { _bag["AlertsNotification"] = value; }
        }
        public byte AlertsBlinks
        {
            get { return GetValue<byte>("AlertsBlinks"); }
            set { _bag["AlertsBlinks"] = value; }
        }
        public bool AlertsEnableSound
        {
            get { return GetValue<bool>("AlertsEnableSound"); }
            set { _bag["AlertsEnableSound"] = value; }
        }
        public string AlertsWavFile
        {
            get { return GetValue<string>("AlertsWavFile"); }
            set { _bag["AlertsWavFile"] = value; }
        }
        public int Translation
        {
            get { return GetValue<int>("Translation"); }
            set { _bag["Translation"] = value; }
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
        public TAlertCategoryCriteria()
        { /* Required by Csla Serialization */ }
        public TAlertCategoryCriteria(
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
                return "[dbo].[tAlertCategories]";
            }
        }

        public override string ToString()
        {
            string wherestatement = string.Empty;
            // With no entries this returns a fixed message rather than an empty string.
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                // Example: ID 4 then Name "X" build "[ID] = '4' AND [Name] = 'X' AND ", and the
                // Remove below cuts the trailing five characters " AND ".
                wherestatement += $"[{pair.Key}] = '{pair.Value}' AND ";
            }

            return wherestatement.Remove(wherestatement.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object rc;
            // Unboxes the stored object to T, or yields default(T) when the key was never set, for
            // example null for Name and false for AlertsEnableSound.
            return _bag.TryGetValue(name, out rc) ? (T)rc : default;
        }

        public int TopNRecords { get; set; }
        public string GetTopNClause()
        {
            // Only zero means no limit; any other value is written into the clause as it stands.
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
            // WhereClause text, when not null, replaces the filter built from the bag; an empty
            // string still counts as set and produces no filter.
            if (WhereClause != null)
            {
                return WhereClause;
            }

            return ADOHelper.BuildWhereStatement(StateBag);
        }

        /// <summary>
        /// Stored procedure name. While it stays empty, the list runs the generated SELECT instead.
        /// </summary>
        public string _procName = string.Empty;
    }
    #endregion
}

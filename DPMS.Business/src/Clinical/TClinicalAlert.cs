/*
 * Fetches clinical alert rows from tClinicalAlerts into a CSLA dynamic list, chosen by a
 * TClinicalAlertCriteria. The criteria gathers column filters in a dictionary, or takes raw WHERE
 * and ORDER BY text, a TOP count or a stored procedure name. The static factories hand it to
 * DataPortal.Fetch, which routes to DataPortal_Fetch. That method builds either the SELECT or a
 * procedure call, binds the dictionary as parameters and adds one TClinicalAlert per row read.
 * GetByPatsNumberArray bypasses the dictionary and filters several patients at once through
 * WhereClause text.
 */
namespace DPMS.Business.Clinical
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;
    using DPMS.Business;
    using DPMS.Business.Interfaces;

    /// <summary>
    ///Holds a list of TClinicalAlert
    /// </summary>
    [Serializable()]
    public class TClinicalAlertList :
            DynamicListBase<TClinicalAlert>, IListRecordsetSupport
    {

        public static TClinicalAlertList GetByPatsNumberArray(int[] list)
        {
            // An empty array returns a new empty list without a database call, since the query
            // would otherwise contain "IN ()", which is not valid SQL.
            if (list.Length == 0)
            {
                return NewList();
            }

            // Example: {12, 40} becomes "WHERE AlertsPatsNumber IN (12,40)". The bag stays empty,
            // so the filter comes only from this text.
            return TClinicalAlertList.Get(new TClinicalAlertCriteria
                                                    {
                                                        WhereClause =  $"WHERE AlertsPatsNumber IN ({string.Join(",", list)})"
                                                    });
        }
        
        #region Data Access

        #region DataPortal Methods

        /// <summary>
        /// RunLocal runs creation on the calling side; a new list starts empty, so there is nothing
        /// to load.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection from the database
        /// </summary>
        /// <param name="criteria">The provided criteria are used as the WHERE clause</param>
        private void DataPortal_Fetch(TClinicalAlertCriteria criteria)
        {
            // Keeps each Add from raising its own ListChanged event during the load; switched back
            // on at the end.
            RaiseListChangedEvents = false;
            
            // Look up the Proc name
            string queryStatement = string.Empty;
            // When a procedure name is set it becomes the whole command text, and the TOP, WHERE
            // and ORDER BY settings play no part.
            if (!(criteria._procName == string.Empty))
            {
                queryStatement = criteria._procName;
            }
            else
            {
                // OrderByClause is appended word for word after the filter, so it must carry its
                // own keywords, for example "ORDER BY AlertsDateTime DESC".
                queryStatement = $"SELECT {criteria.GetTopNClause()} " +
                                       $"[AlertsNumber], [AlertsPatsNumber], [AlertsCategory], [AlertsDeleted], [AlertsDateTime], [AlertsUserID], [AlertsDesc], [AlertsImportance], [AlertsPopup], [AlertsStopPopupForDay], [AlertsStopPopupDate], [AlertActivateDate], [dtmodfd], [OfficeID] " +                                   
                                       $"FROM [dbo].[tClinicalAlerts] {criteria.GetWhereClause()} {criteria.GetOrderByClause()}";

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
                        // Makes ADO.NET treat the text as a procedure name rather than a SQL
                        // batch.
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // Parameters come from the bag whichever branch produced the filter text.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No rows leaves the list empty; otherwise every row is added in the order
                        // the reader returns it.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TClinicalAlert(dr));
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
            // Ignores this instance and returns a freshly fetched list. Criteria of any other type
            // throw InvalidCastException here.
            return DataPortal.Fetch<TClinicalAlertList>((TClinicalAlertCriteria)criteria);
        }

        public static TClinicalAlertList Get(TClinicalAlertCriteria criteria)
        {
            return DataPortal.Fetch<TClinicalAlertList>(criteria);
        }

        /// <summary>
        /// Private, so lists come from the factories only. AllowNew enables the add-new path that
        /// bound controls use.
        /// </summary>
        private TClinicalAlertList()
        {
            AllowNew = true;
        }
        #endregion

        /// <summary>
        /// Builds a new alert, adds it to this list, and returns it to the caller that requested a
        /// new row.
        /// </summary>
        protected override TClinicalAlert AddNewCore()
        {
            TClinicalAlert item = TClinicalAlert.NewTClinicalAlert();
            if (item == null)
            {
                item = TClinicalAlert.NewTClinicalAlert();
            }
            Add(item);
            return item;
        }

        public static TClinicalAlertList NewList()
        { return DataPortal.Create<TClinicalAlertList>(); }

        
        /// <summary>
        /// Puts only "AlertsNumber" in the bag; the returned list is empty when no alert has that
        /// number.
        /// </summary>
        public static TClinicalAlertList GetByAlertsNumber(int alertsNumber)
        {
            return DataPortal.Fetch<TClinicalAlertList>(new TClinicalAlertCriteria()
            { AlertsNumber = alertsNumber });
        }        

        #region GetAll
        public static TClinicalAlertList GetAll()
        {
            // No settings at all, so every row of tClinicalAlerts is loaded.
            return DataPortal.Fetch<TClinicalAlertList>(new TClinicalAlertCriteria());
        }

        #endregion
        public static bool Exists(TClinicalAlertCriteria criteria)
        {
            // Forwards the criteria unchanged to the element class.
            return TClinicalAlert.Exists(criteria);
        }
    }

    #region Criteria

    /// <summary>
    /// Query description for tClinicalAlerts. Setting a property adds a column-keyed entry to the
    /// bag; properties never set are left out of the filter.
    /// </summary>
    [Serializable]
    public class TClinicalAlertCriteria
        : CriteriaBase<TClinicalAlertCriteria>, IGeneratedCriteria
    {
        /// <summary>
        /// Holding dictionary for all property values in the criteria
        /// </summary>
        private readonly Dictionary<string, object> _bag =
            new Dictionary<string, object>();

        #region criteria Propertys FOR TClinicalAlert
        public int AlertsNumber
        {
            // Unset, this reads 0, which looks the same as AlertsNumber 0; StateBag tells them
            // apart.
            get { return GetValue<int>("AlertsNumber"); }
            set { _bag["AlertsNumber"] = value; }
        }
        public int AlertsPatsNumber
        {
            get { return GetValue<int>("AlertsPatsNumber"); }
            set { _bag["AlertsPatsNumber"] = value; }
        }
        public short AlertsCategory
        {
            get { return GetValue<short>("AlertsCategory"); }
            set { _bag["AlertsCategory"] = value; }
        }
        public bool AlertsDeleted
        {
            get { return GetValue<bool>("AlertsDeleted"); }
            set { _bag["AlertsDeleted"] = value; }
        }
        public DateTime AlertsDateTime
        {
            get { return GetValue<DateTime>("AlertsDateTime"); }
            set { _bag["AlertsDateTime"] = value; }
        }
        public string AlertsUserID
        {
            get { return GetValue<string>("AlertsUserID"); }
            set { _bag["AlertsUserID"] = value; }
        }
        public string AlertsDesc
        {
            get { return GetValue<string>("AlertsDesc"); }
            set { _bag["AlertsDesc"] = value; }
        }
        public int AlertsImportance
        {
            get { return GetValue<int>("AlertsImportance"); }
            set { _bag["AlertsImportance"] = value; }
        }
        public bool AlertsPopup
        {
            get { return GetValue<bool>("AlertsPopup"); }
            set { _bag["AlertsPopup"] = value; }
        }
        public bool AlertsStopPopupForDay
        {
            get { return GetValue<bool>("AlertsStopPopupForDay"); }
            set { _bag["AlertsStopPopupForDay"] = value; }
        }
        public DateTime? AlertsStopPopupDate
        {
            // Nullable, so an unset value reads null, where the plain DateTime properties read
            // DateTime.MinValue.
            get { return GetValue<DateTime?>("AlertsStopPopupDate"); }
            set { _bag["AlertsStopPopupDate"] = value; }
        }
        public DateTime AlertActivateDate
        {
            get { return GetValue<DateTime>("AlertActivateDate"); }
            set { _bag["AlertActivateDate"] = value; }
        }
        public DateTime Dtmodfd
        {
            // The bag key is the lower-case column name "dtmodfd", not the property name.
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        public int OfficeID
        {
            get { return GetValue<int>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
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
        public TClinicalAlertCriteria()
        { /* Required by Csla Serialization */ }
        public TClinicalAlertCriteria(
            int alertsNumber
            )
        {
            AlertsNumber = alertsNumber;
        }
                
        #endregion

        public string TableFullName
        {
            get
            {
                return "[dbo].[tClinicalAlerts]";
            }
        }

        public override string ToString()
        {
            string wherestatement = string.Empty;
            // An empty bag gives a fixed message instead of a blank string.
            if (_bag.Count == 0)
            {
                return "No criterion was specified.";
            }

            foreach (KeyValuePair<string, object> pair in _bag)
            {
                // Example: AlertsPatsNumber 7 and AlertsDeleted false give "[AlertsPatsNumber] =
                // '7' AND [AlertsDeleted] = 'False' AND "; the trailing " AND " is then cut off.
                wherestatement += $"[{pair.Key}] = '{pair.Value}' AND ";
            }

            return wherestatement.Remove(wherestatement.Length - 5, 5);
        }

        private T GetValue<T>(string name)
        {
            object rc;
            // Returns the stored value unboxed as T, or default(T) when the key is missing, so
            // AlertsDesc reads null and AlertsPopup reads false until set.
            return _bag.TryGetValue(name, out rc) ? (T)rc : default;
        }

        public int TopNRecords { get; set; }
        public string GetTopNClause()
        {
            // Zero, the default, adds no TOP; a value such as 50 yields " TOP 50 ".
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
            // Non-null WhereClause text takes precedence over the bag as the filter; the empty
            // string counts as set and gives no filter.
            if (WhereClause != null)
            {
                return WhereClause;
            }

            return ADOHelper.BuildWhereStatement(StateBag);
        }

        /// <summary>
        /// Empty means the generated SELECT is used; any other value is run as a stored procedure.
        /// </summary>
        public string _procName = string.Empty;
    }
    #endregion
}

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Csla;
using System.Dynamic;
using System.Data.SqlTypes;
using System.Security.Permissions;
using System.Linq;
using System.ComponentModel;
using System.Collections;
using Csla.Data;
using DPMS.Extensions;
using System.ComponentModel.DataAnnotations;
using DPMS.Business;

namespace DPMS.Business.Queuing
{
    #region "TQueuingChairList"

    /// <summary>
    /// Chair rows from tQueuingChairs. The list is serializable so CSLA's data portal can carry it
    /// between client and server.
    /// </summary>
    [Serializable]
    public class TQueuingChairList : DynamicListBase<TQueuingChair>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Factory Methods


        /// <summary>
        /// Get a list.
        /// </summary>
        /// <returns>A list.</returns>
        [RunLocal]
        protected void DataPortal_Create()
        {
            // Create a list.
        }

        /// <summary>
        /// Get a list filtered.
        /// </summary>
        /// <returns>A filtered list.</returns>
        private void DataPortal_Fetch(
          TQueuingChairCriteria criteria)
        {
            // The critiera tells the datalayer what cases to return.
            // Usually, you would just implement a standard Fetch by id.
            // You can filter the list based on different queries too.
            // You could even pass in the sql statement to fetch here.

            this.RaiseListChangedEvents = false;
            // If _procName is set, it replaces the whole generated SELECT. The where, order-by and
            // top clauses of the criteria are then ignored, but the bag values are still added as
            // parameters.
            String sql = string.Empty;

            // If you want to provide the sql then use this routine instead.
            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
                sql = string.Format("SELECT {2} [ChairID], [ChairName], [ChairUsed], [ChairEnforced], [ChairColor], [NewAutoChair], [AutoMinutes], [MinutesToAlert], [MoveToOtherChair], [dtmodfd] FROM [dbo].[tQueuingChairs] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            // Each fetch opens its own connection and disposes of it when the using block ends, so
            // the list keeps no open connection after loading.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                // The command text is either the SELECT or the bare procedure name.
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = CommandType.StoredProcedure;

                    // Every value set on the criteria becomes a parameter. These are the same keys
                    // ADOHelper.BuildWhereStatement turns into the where clause, so the two must
                    // stay in step.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader wraps the raw reader so that null columns can be read as
                    // default values when TQueuingChair reads the row.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // An empty result skips the loop and leaves the list empty. It is not an
                        // error.
                        if (dr.Read())
                        {
                            do
                            {
                                // List-changed events are switched off above, so adding each row
                                // does not notify bound controls one by one.
                                this.Add(new TQueuingChair(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            // Notifications are turned back on only after every row is loaded.
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Gets the list by generic criteria.
        /// </summary>
        /// <param name="criteria">The generic criteria.</param>
        /// <returns>A list.</returns>
        public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // The generic criteria must really be a TQueuingChairCriteria. Any other type throws
            // InvalidCastException at this cast.
            return DataPortal.Fetch<TQueuingChairList>((TQueuingChairCriteria)criteria);
        }



        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingChairList"/> collection.
        /// </summary>
        /// <param name="criteria">Sent to datalayer to determine which objects to return.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingChairList"/> collection.</returns>
        public static TQueuingChairList Get(TQueuingChairCriteria criteria)
        {
            return DataPortal.Fetch<TQueuingChairList>(criteria);
        }





        /// <summary>
        /// Prevents a default instance of the <see cref="TQueuingChairList"/> class from being created.
        /// </summary>
        private TQueuingChairList()
        {
            // Allow all new
            AllowNew = true;
        }

        /// <summary>
        /// Called when a bound grid asks for a new row. The new chair is added to this list and
        /// handed back to the binding.
        /// </summary>
        protected override TQueuingChair AddNewCore()
        {
            TQueuingChair item = TQueuingChair.NewTQueuingChair();
            if (item == null)
                item = TQueuingChair.NewTQueuingChair();
            this.Add(item);
            return item;
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TQueuingChairList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingChairList"/> collection.</returns>
        public static TQueuingChairList NewList()
        {
            // Goes through DataPortal_Create, which is RunLocal and empty, so no database call is
            // made and the list starts with no rows.
            return DataPortal.Create<TQueuingChairList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingChairList"/> collection.
        /// </summary>
        /// <param name="ChairID">The ChairID.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingChairList"/> collection.</returns>
        public static TQueuingChairList GetByChairID(string chairID)
        {
            // Setting ChairID puts a key in the bag, so the generated query filters on ChairID and
            // passes the value as a parameter.
            return DataPortal.Fetch<TQueuingChairList>(new TQueuingChairCriteria { ChairID = chairID });
        }




        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingChairList"/> collection with all of the records contained in tQueuingChair.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TQueuingChairList"/> collection.</returns>
        public static TQueuingChairList GetAll()
        {
            // An empty criteria has no bag entries, no where clause, no order and no top, so every
            // row of the table is returned in the order the server chooses.
            return DataPortal.Fetch<TQueuingChairList>(new TQueuingChairCriteria());
        }



        /// <summary>
        /// Factory method. Determines if a the result set contains at least 1 TQueuingChair item.
        /// </summary>
        /// <param name="criteria">Generic select criteria.</param>
        /// <returns>boolean</returns>
        public static new Boolean Exists(TQueuingChairCriteria criteria)
        {
            // Hides the base Exists and defers to TQueuingChair.Exists with the same criteria. No
            // list is loaded.
            return TQueuingChair.Exists(criteria);
        }


        #endregion

    }

    #endregion

    #region "TQueuingList"

    /// <summary>
    /// Patient queue entries from tQueuing. This is the only list here whose fetch switches the
    /// command to StoredProcedure when _procName is set.
    /// </summary>
    [Serializable]
    public class TQueuingList : DynamicListBase<TQueuing>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        /// <summary>
        /// No authorization rules are registered.
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }

        #region Factory Methods

        /// <summary>
        /// Get a list.
        /// </summary>
        /// <returns>A list.</returns>
        [RunLocal]
        protected void DataPortal_Create()
        {
            // Create a list.
        }

        /// <summary>
        /// Get a list filtered.
        /// </summary>
        /// <returns>A filtered list.</returns>
        private void DataPortal_Fetch(TQueuingCriteria criteria)
        {
            // The critiera tells the datalayer what cases to return.
            // Usually, you would just implement a standard Fetch by id.
            // You can filter the list based on different queries too.
            // You could even pass in the sql statement to fetch here.

            this.RaiseListChangedEvents = false;
            // Holds either a procedure name or the formatted SELECT, depending on _procName.
            String sql = string.Empty;

            // If you want to provide the sql then use this routine instead.
            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
                sql = string.Format("SELECT {2} [ApptID], [PatsNumber], [Stage], [TimeInStage], [TotalTime], [CheckInTime], [OfficeID], [dtmodfd], [WaitTime] FROM [dbo].[tQueuing] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            // The connection is scoped to this fetch and closed when the using block ends.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                // The command text is either the SELECT or the bare procedure name.
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    // A bare procedure name only runs when the command type is StoredProcedure.
                    // The bag parameters then become the procedure's arguments.
                    if (criteria._procName != string.Empty)
                        cm.CommandType = CommandType.StoredProcedure;

                    // Bag entries are passed as parameters in both the SELECT path and the
                    // procedure path.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // The rows returned, from the table or a procedure, must carry the columns
                    // TQueuing reads from the reader.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // If there are no rows, the list stays empty.
                        if (dr.Read())
                        {
                            do
                            {
                                // Events are switched off, so bound views are not refreshed for
                                // each row.
                                this.Add(new TQueuing(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            // Bound controls see the list once, fully loaded.
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Gets the list by generic criteria.
        /// </summary>
        /// <param name="criteria">The generic criteria.</param>
        /// <returns>A list.</returns>
        public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException unless the criteria is a TQueuingCriteria.
            return DataPortal.Fetch<TQueuingList>((TQueuingCriteria)criteria);
        }



        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingList"/> collection.
        /// </summary>
        /// <param name="criteria">Sent to datalayer to determine which objects to return.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList Get(TQueuingCriteria criteria)
        {
            // Runs DataPortal_Fetch with the given criteria, including any _procName, WhereClause,
            // OrderByClause or TopNRecords.
            return DataPortal.Fetch<TQueuingList>(criteria);
        }



        /// <summary>
        /// Prevents a default instance of the <see cref="TQueuingList"/> class from being created.
        /// </summary>
        private TQueuingList()
        {
            // Allow all new
            AllowNew = true;


        }

        /// <summary>
        /// Supplies the row a bound control creates. The item is already in the list when it is
        /// returned.
        /// </summary>
        protected override TQueuing AddNewCore()
        {
            TQueuing item = TQueuing.NewTQueuing();
            if (item == null)
                item = TQueuing.NewTQueuing();
            this.Add(item);
            return item;
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TQueuingList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList NewList()
        {
            // No database call. The list starts empty.
            return DataPortal.Create<TQueuingList>();
        }


        /// <summary>
        /// Rows come from the stored procedure usp_tQueuing_Details and not from the generated
        /// SELECT, so they hold whatever that procedure returns.
        /// </summary>
        public static TQueuingList GetList()
        {
            return TQueuingList.Get(new TQueuingCriteria() { _procName = "usp_tQueuing_Details" });

        }

        /// <summary>
        /// Truncates the Queued Data table.
        /// </summary>
        /// <returns></returns>
        public static TQueuingList TrucateTQueuingList()
        {
            // Runs usp_tQueuing_TruncateTQueuingList through the normal fetch path. The returned
            // list holds any rows the procedure returns, and is empty if it returns none.
            return TQueuingList.Get(new TQueuingCriteria() { _procName = "usp_tQueuing_TruncateTQueuingList" });

        }


        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingList"/> collection.
        /// </summary>
        /// <param name="ApptID">The ApptID.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList GetByApptID(int apptID)
        {
            // Assigning ApptID adds the key, so even an ID of 0 is filtered on and is not treated
            // as "no filter".
            return DataPortal.Fetch<TQueuingList>(new TQueuingCriteria { ApptID = apptID });
        }




        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingList"/> collection.
        /// </summary>
        /// <param name="PatsNumber">The PatsNumber.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList GetByPatsNumber(int patsNumber)
        {
            // Filters on PatsNumber alone. A value of 0 is still a filter, because any assignment
            // adds the key.
            return DataPortal.Fetch<TQueuingList>(new TQueuingCriteria { PatsNumber = patsNumber });
        }




        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingList"/> collection with all of the records contained in tQueuing.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList GetAll()
        {
            // Empty criteria, so every row in tQueuing is returned.
            return DataPortal.Fetch<TQueuingList>(new TQueuingCriteria());
        }


        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingList"/> collection.
        /// </summary>
        /// <param name="appTIDs">Get appt by IDs.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingList"/> collection.</returns>
        public static TQueuingList GetByApptIDArrayID(int[] appTIDs)
        {
            // An empty array would produce "in ()", which is not valid T-SQL, so an empty list is
            // returned with no database call. A null array throws at .Length.
            if (appTIDs.Length == 0)
            {
                return NewList();
            }
            else
            {
                // For example, the IDs {4, 7} give "where ApptID in (4,7)". The ints are joined
                // straight into the text, and the bag stays empty, so no parameters are sent.
                return TQueuingList.Get(new TQueuingCriteria() { WhereClause = string.Format("where ApptID in ({0})", string.Join(",", appTIDs)) });

            }
        }

        /// <summary>
        /// Factory method. Determines if a the result set contains at least 1 TQueuing item.
        /// </summary>
        /// <param name="criteria">Generic select criteria.</param>
        /// <returns>boolean</returns>
        public static new Boolean Exists(TQueuingCriteria criteria)
        {
            // Hides the base Exists and defers to TQueuing.Exists.
            return TQueuing.Exists(criteria);
        }

        #endregion
    }
    #endregion


    #region "TQueuingStationList"

    /// <summary>
    /// Station rows from tQueuingStations, plus process-wide cached views of them.
    /// </summary>
    [Serializable]
    public class TQueuingStationList : DynamicListBase<TQueuingStation>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Factory Methods
        /// <summary>
        /// Get a list.
        /// </summary>
        /// <returns>A list.</returns>
        [RunLocal]
        protected void DataPortal_Create()
        {
            // Create a list.
        }

        /// <summary>
        /// Get a list filtered.
        /// </summary>
        /// <returns>A filtered list.</returns>
        private void DataPortal_Fetch(
          TQueuingStationCriteria criteria)
        {
            // The critiera tells the datalayer what cases to return.
            // Usually, you would just implement a standard Fetch by id.
            // You can filter the list based on different queries too.
            // You could even pass in the sql statement to fetch here.

            this.RaiseListChangedEvents = false;
            // Holds the procedure name or the generated SELECT.
            String sql = string.Empty;

            // If you want to provide the sql then use this routine instead.
            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
                sql = string.Format("SELECT {2} [StationID], [StationName], [StationUsed], [StationEnforced], [StationColor], [NewAutoStation], [AutoMinutes], [MinutesToAlert], [StationBlink], [MoveToOtherStation], [dtmodfd], [OfficeID] FROM [dbo].[tQueuingStations] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            // The connection lives only for this fetch.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                // The procedure name, if given, is used as the command text with the
                // StoredProcedure type.
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = CommandType.StoredProcedure;

                    // Bag values become parameters that match the keys used to build the where
                    // clause.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Rows are read through SafeDataReader for TQueuingStation to consume.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // No rows means an empty list.
                        if (dr.Read())
                        {
                            do
                            {
                                // Events stay off, so each row added does not notify bound
                                // controls.
                                this.Add(new TQueuingStation(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            // Change notifications resume once loading is complete.
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Gets the list by generic criteria.
        /// </summary>
        /// <param name="criteria">The generic criteria.</param>
        /// <returns>A list.</returns>
        public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException unless the criteria is a TQueuingStationCriteria.
            return DataPortal.Fetch<TQueuingStationList>((TQueuingStationCriteria)criteria);
        }



        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStationList"/> collection.
        /// </summary>
        /// <param name="criteria">Sent to datalayer to determine which objects to return.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingStationList"/> collection.</returns>
        public static TQueuingStationList Get(TQueuingStationCriteria criteria)
        {
            // Any _procName or clause set on the criteria shapes the query.
            return DataPortal.Fetch<TQueuingStationList>(criteria);
        }





        /// <summary>
        /// Prevents a default instance of the <see cref="TQueuingStationList"/> class from being created.
        /// </summary>
        private TQueuingStationList()
        {
            // Allow all new
            AllowNew = true;
        }

        /// <summary>
        /// Adds a new station to the list for data binding and returns it.
        /// </summary>
        protected override TQueuingStation AddNewCore()
        {
            TQueuingStation item = TQueuingStation.NewTQueuingStation();
            if (item == null)
                item = TQueuingStation.NewTQueuingStation();
            this.Add(item);
            return item;
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TQueuingStationList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingStationList"/> collection.</returns>
        public static TQueuingStationList NewList()
        {
            // No database call. The list starts empty.
            return DataPortal.Create<TQueuingStationList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStationList"/> collection.
        /// </summary>
        /// <param name="StationID">The StationID.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingStationList"/> collection.</returns>
        public static TQueuingStationList GetByStationID(int stationID)
        {
            // Any assigned StationID, 0 included, becomes a filter.
            return DataPortal.Fetch<TQueuingStationList>(new TQueuingStationCriteria { StationID = stationID });
        }




        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStationList"/> collection with all of the records contained in tQueuingStation.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TQueuingStationList"/> collection.</returns>
        public static TQueuingStationList GetAll()
        {
            // With no criteria, all stations are returned whether used or not. The All cache
            // relies on this.
            return DataPortal.Fetch<TQueuingStationList>(new TQueuingStationCriteria());
        }



        /// <summary>
        /// Factory method. Determines if a the result set contains at least 1 TQueuingStation item.
        /// </summary>
        /// <param name="criteria">Generic select criteria.</param>
        /// <returns>boolean</returns>
        public static new Boolean Exists(TQueuingStationCriteria criteria)
        {
            // Hides the base Exists and defers to TQueuingStation.Exists.
            return TQueuingStation.Exists(criteria);
        }


        #endregion

        /// <summary>
        /// Gets a list of stations patients can be moved to.
        /// </summary>
        /// <value>The stations patients can be moved to.</value>
        public static TQueuingStationList StationsPatientsCanBeMovedTo
        {
            // The first access builds the value. Later reads return that same list for the life of
            // the process.
            get
            {

                // RefreshCache and the All setter do not reset this Lazy, so changes to stations
                // after the first read do not show here.
                return _StationsPatientsCanBeMovedTo.Value;
            }
        }
        /// <summary>
        /// Built from ActiveStations, so only stations with StationUsed true are candidates.
        /// </summary>
        private static Lazy<TQueuingStationList> _StationsPatientsCanBeMovedTo = new Lazy<TQueuingStationList>(() =>
        {// Not Here is a station that can not be moved to.
            // The name test is case-insensitive through ToLower. "Not Here", "NOT HERE" and "not
            // here" are all left out, and every other active station is kept.
            return ActiveStations.Where(x => x.StationName.ToLower() != "not here").ToBusinessList< TQueuingStation, TQueuingStationList> ();
        });

        /// <summary>
        /// Gets a list of Queuing Stations that are active(Chckin \ NotHere \ Xray , etc)
        /// </summary>
        /// <value>The active stations.</value>
        public static IEnumerable<TQueuingStation> ActiveStations
        {
            // The filter is deferred. Each enumeration re-reads All, so it reflects the cache as
            // it stands at that moment.
            get
            {

                // Only stations with StationUsed true are kept.
                return TQueuingStationList.All.Where(x => x.StationUsed == true);
            }
        }
        /// <summary>
        /// Shared cache for the whole process. It is null until first read or until assigned.
        /// </summary>
        private static TQueuingStationList _All;

        /// <summary>
        /// Gets a static list of Queuing Stations
        /// </summary>
        /// <value>The all.</value>
        public static TQueuingStationList All
        {
            // Loads on first use with GetAll, which makes the first reader pay for one database
            // round trip.
            get
            {
                // The check is not locked. Two first readers at once can each load, and the last
                // assignment wins.
                if (_All == null)
                {
                    // Loads all stations, unfiltered.
                    _All = TQueuingStationList.GetAll();
                }
                // The same instance is returned to every caller, so a change made to it is seen by
                // all of them.
                return _All;
            }
            // Lets a caller replace the cache. Setting null forces a reload on the next read.
            set { _All = value; }
        }

        /// <summary>
        /// Calls to Clear Cached List.
        /// </summary>
        public static void RefreshCache()
        {
            // Reloads at once, not lazily. StationsPatientsCanBeMovedTo keeps its earlier value.
            _All = TQueuingStationList.GetAll();
        }

    }

    #endregion



    #region "TQueuingStatisticList"

    /// <summary>
    /// Station visit rows from tQueuingStatistics.
    /// </summary>
    [Serializable]
    public class TQueuingStatisticList : DynamicListBase<TQueuingStatistic>, DPMS.Business.Interfaces.IListRecordsetSupport
    {
        #region Factory Methods

        /// <summary>
        /// Get a list.
        /// </summary>
        /// <returns>A list.</returns>
        [RunLocal]
        protected void DataPortal_Create()
        {
            // Create a list.
        }

        /// <summary>
        /// Get a list filtered.
        /// </summary>
        /// <returns>A filtered list.</returns>
        private void DataPortal_Fetch(
          TQueuingStatisticCriteria criteria)
        {
            // The critiera tells the datalayer what cases to return.
            // Usually, you would just implement a standard Fetch by id.
            // You can filter the list based on different queries too.
            // You could even pass in the sql statement to fetch here.

            this.RaiseListChangedEvents = false;
            // Holds the procedure name or the generated SELECT.
            String sql = string.Empty;

            // If you want to provide the sql then use this routine instead.
            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
                sql = string.Format("SELECT {2} [QStatID], [ApptID], [ApptType], [PatsNumber], [StationID], [StationEnterTime], [CheckOutTime], [dtmodfd], [OfficeID] FROM [dbo].[tQueuingStatistics] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            // The connection is scoped to this fetch.
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                // The connection must be open before ExecuteReader is called.
                cn.Open();

                // The procedure name, if given, is the command text with the StoredProcedure
                // type.
                using (SqlCommand cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != string.Empty)
                        cm.CommandType = CommandType.StoredProcedure;

                    // The bag entries supply the parameters the generated where clause refers to.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Rows are wrapped in SafeDataReader for TQueuingStatistic.
                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // An empty result leaves the list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                // No per-row notifications while events are off.
                                this.Add(new TQueuingStatistic(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            // Change notifications are restored after loading.
            this.RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Gets the list by generic criteria.
        /// </summary>
        /// <param name="criteria">The generic criteria.</param>
        /// <returns>A list.</returns>
        public IList GetByGenericCriteria(DPMS.Business.Interfaces.IGeneratedCriteria criteria)
        {
            // Throws InvalidCastException unless the criteria is a TQueuingStatisticCriteria.
            return DataPortal.Fetch<TQueuingStatisticList>((TQueuingStatisticCriteria)criteria);
        }



        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStatisticList"/> collection.
        /// </summary>
        /// <param name="criteria">Sent to datalayer to determine which objects to return.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingStatisticList"/> collection.</returns>
        public static TQueuingStatisticList Get(TQueuingStatisticCriteria criteria)
        {
            // Any _procName or clause set on the criteria shapes the query.
            return DataPortal.Fetch<TQueuingStatisticList>(criteria);
        }





        /// <summary>
        /// Prevents a default instance of the <see cref="TQueuingStatisticList"/> class from being created.
        /// </summary>
        private TQueuingStatisticList()
        {
            // Allow all new
            AllowNew = true;
        }

        /// <summary>
        /// Adds a new statistic to the list for data binding and returns it.
        /// </summary>
        protected override TQueuingStatistic AddNewCore()
        {
            TQueuingStatistic item = TQueuingStatistic.NewTQueuingStatistic();
            if (item == null)
                item = TQueuingStatistic.NewTQueuingStatistic();
            this.Add(item);
            return item;
        }
        #endregion

        #region Factory Methods

        /// <summary>
        /// Factory method. Creates a new <see cref="TQueuingStatisticList"/> collection.
        /// </summary>
        /// <returns>A reference to the created <see cref="TQueuingStatisticList"/> collection.</returns>
        public static TQueuingStatisticList NewList()
        {
            // No database call. The list starts empty.
            return DataPortal.Create<TQueuingStatisticList>();
        }

        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStatisticList"/> collection.
        /// </summary>
        /// <param name="QStatID">The QStatID.</param>
        /// <returns>A reference to the fetched <see cref="TQueuingStatisticList"/> collection.</returns>
        public static TQueuingStatisticList GetByQStatID(int qStatID)
        {
            // Any assigned QStatID, 0 included, becomes a filter.
            return DataPortal.Fetch<TQueuingStatisticList>(new TQueuingStatisticCriteria { QStatID = qStatID });
        }




        /// <summary>
        /// Factory method. Loads a <see cref="TQueuingStatisticList"/> collection with all of the records contained in tQueuingStatistic.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="TQueuingStatisticList"/> collection.</returns>
        public static TQueuingStatisticList GetAll()
        {
            // Every row in tQueuingStatistics is returned, with no limit.
            return DataPortal.Fetch<TQueuingStatisticList>(new TQueuingStatisticCriteria());
        }



        /// <summary>
        /// Factory method. Determines if a the result set contains at least 1 TQueuingStatistic item.
        /// </summary>
        /// <param name="criteria">Generic select criteria.</param>
        /// <returns>boolean</returns>
        public static new Boolean Exists(TQueuingStatisticCriteria criteria)
        {
            // Hides the base Exists and defers to TQueuingStatistic.Exists.
            return TQueuingStatistic.Exists(criteria);
        }


        #endregion

    }

    #endregion



    #region "TConfigCheckinCriteria"
    /// <summary>
    /// Criteria for tConfigCheckin. Each property setter stores its value in the bag, and the bag
    /// drives both the where clause and the parameters.
    /// </summary>
    [Serializable]
    public class TConfigCheckinCriteria : CriteriaBase<TConfigCheckinCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {

        /// <summary>
        /// Only the setters add keys. A property that is never assigned adds no filter.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object>
          _bag = new System.Collections.Generic.Dictionary<string, object>();



        #region Property: _procName

        /// <summary>
        /// Gets the stored procedure name.
        /// </summary>
        /// <value></value>
        public String _procName = string.Empty;
        #endregion

        #region Property: TopNRecords

        /// <summary>
        /// When this is the value you want the program to support the top Number of records in a select statement.
        /// </summary>
        /// <value></value>
        public Int32 TopNRecords { get; set; }

        /// <summary>
        /// Get fragment of the TSQL Top, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetTopNClause()
        {
            // 0 means no limit. For example, TopNRecords = 5 gives " TOP 5 ", which goes right
            // after SELECT.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords.ToString());
            else
                return "";
        }

        #endregion

        #region Property: WhereClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the where clause.
        /// </summary>
        /// <value></value>
        public String WhereClause { get; set; }

        #endregion

        #region Property: OrderByClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the order by clause.
        /// </summary>
        /// <value></value>
        public String OrderByClause { get; set; }


        /// <summary>
        /// Get fragment of the TSQL OrderBy, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetOrderByClause()
        {
            // A null value formats as nothing in string.Format, so no order-by clause is added.
            return OrderByClause;
        }
        #endregion

        #region Method: GetWhereClause()

        /// <summary>
        /// Get fragment of the TSQL Where, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Where fragment</returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause wins even when it is empty, and bag fields are then ignored
            // for the text. The bag values are still sent as parameters.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion






        /// <summary>
        /// CSLA needs a public parameterless constructor to create and deserialize the criteria.
        /// </summary>
        public TConfigCheckinCriteria()
        { /* Required by Csla Data Portal */ }


        /// <summary>
        /// Presets ConfigID, so the criteria filters on that key.
        /// </summary>
        public TConfigCheckinCriteria(Int32 configID)
        {
            this.ConfigID = configID;

        }



        #region "Properties"



        #region Property: ConfigID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 ConfigID
        {
            // A key that is not set reads as 0, so reading cannot tell "unset" from 0.
            get { return GetValue<Int32>("ConfigID"); }
            // Assigning 0 still adds the key and a filter on 0.
            set { _bag["ConfigID"] = value; }
        }
        #endregion

        #region Property: WelcomeMessage


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String WelcomeMessage
        {
            // An unset value reads as null.
            get { return GetValue<String>("WelcomeMessage"); }
            set { _bag["WelcomeMessage"] = value; }
        }
        #endregion

        #region Property: SuccessMessage


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String SuccessMessage
        {
            get { return GetValue<String>("SuccessMessage"); }
            set { _bag["SuccessMessage"] = value; }
        }
        #endregion

        #region Property: FailureMessage


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String FailureMessage
        {
            get { return GetValue<String>("FailureMessage"); }
            set { _bag["FailureMessage"] = value; }
        }
        #endregion

        #region Property: LateMinutes

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Byte LateMinutes
        {
            // Stored as a Byte, so the value must be between 0 and 255.
            get { return GetValue<Byte>("LateMinutes"); }
            set { _bag["LateMinutes"] = value; }
        }
        #endregion

        #region Property: Dtmodfd


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime Dtmodfd
        {
            // The bag key is lower-case "dtmodfd". An unset value reads as DateTime.MinValue.
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        #endregion

        #region Property: OfficeID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 OfficeID
        {
            // An unset value reads as 0.
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        #endregion

        #region Property: StateBag

        /// <summary>
        /// ReadOnly Bag to Store Criteria so it can be passed to ADOHelper Class and make reflectionless.
        /// </summary>
        /// <value>Native Bag</value>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        { get { return _bag; } }

        #endregion


        #region Property: TableFullName

        /// <summary>
        /// The table the where clause is meant to run against.
        /// </summary>
        public String TableFullName
        { get { return "[dbo].[tConfigCheckin]"; } }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Override the to string and extend it to return our field names
        /// </summary>
        /// <returns>String representation of current items in the criteria.</returns>
        public override string ToString()
        {
            // Builds a readable summary of the bag for display or logging. It is not SQL that gets
            // run.
            string ret = string.Empty;

            // An empty bag would leave nothing to trim below, so it returns a message instead.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            // For example, ConfigID 3 and OfficeID 1 give "[ConfigID] = '3' AND [OfficeID] = '1'
            // AND ".
            foreach (KeyValuePair<string, object> kvp in _bag)
                ret += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Drops the trailing " AND " (5 characters), leaving "[ConfigID] = '3' AND [OfficeID]
            // = '1'".
            return ret.Remove(ret.Length - 5, 5);
        }
        #endregion

        /// <summary>
        /// Returns default(T) for a missing key. The cast holds because only the typed setters
        /// write to the bag.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
                return (T)val;
            else
                return default(T);
        }
    }
    #endregion

    #region "TQueuingChairCriteria"
    /// <summary>
    /// Criteria for tQueuingChairs, keyed by ChairID, which is a string.
    /// </summary>
    [Serializable]
    public class TQueuingChairCriteria : CriteriaBase<TQueuingChairCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {

        /// <summary>
        /// Keys are added only by the setters.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object>
          _bag = new System.Collections.Generic.Dictionary<string, object>();



        #region Property: _procName

        /// <summary>
        /// Gets the stored procedure name.
        /// </summary>
        /// <value></value>
        public String _procName = string.Empty;
        #endregion

        #region Property: TopNRecords

        /// <summary>
        /// When this is the value you want the program to support the top Number of records in a select statement.
        /// </summary>
        /// <value></value>
        public Int32 TopNRecords { get; set; }

        /// <summary>
        /// Get fragment of the TSQL Top, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetTopNClause()
        {
            // 0 gives no TOP. For example, 10 gives " TOP 10 ".
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords.ToString());
            else
                return "";
        }

        #endregion

        #region Property: WhereClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the where clause.
        /// </summary>
        /// <value></value>
        public String WhereClause { get; set; }

        #endregion

        #region Property: OrderByClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the order by clause.
        /// </summary>
        /// <value></value>
        public String OrderByClause { get; set; }


        /// <summary>
        /// Get fragment of the TSQL OrderBy, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetOrderByClause()
        {
            // Null adds no ordering.
            return OrderByClause;
        }
        #endregion

        #region Method: GetWhereClause()

        /// <summary>
        /// Get fragment of the TSQL Where, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Where fragment</returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause overrides the bag even when empty, and the bag is still sent
            // as parameters.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion






        /// <summary>
        /// Required by CSLA to create and deserialize the criteria.
        /// </summary>
        public TQueuingChairCriteria()
        { /* Required by Csla Data Portal */ }


        /// <summary>
        /// A null chairID still adds the key.
        /// </summary>
        public TQueuingChairCriteria(String chairID)
        {
            this.ChairID = chairID;

        }



        #region "Properties"



        #region Property: ChairID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String ChairID
        {
            // An unset value reads as null.
            get { return GetValue<String>("ChairID"); }
            set { _bag["ChairID"] = value; }
        }
        #endregion

        #region Property: ChairName


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String ChairName
        {
            get { return GetValue<String>("ChairName"); }
            set { _bag["ChairName"] = value; }
        }
        #endregion

        #region Property: ChairUsed

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean ChairUsed
        {
            // An unset value reads as false, yet the criteria only filters once a value is
            // assigned.
            get { return GetValue<Boolean>("ChairUsed"); }
            set { _bag["ChairUsed"] = value; }
        }
        #endregion

        #region Property: ChairEnforced

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean ChairEnforced
        {
            get { return GetValue<Boolean>("ChairEnforced"); }
            set { _bag["ChairEnforced"] = value; }
        }
        #endregion

        #region Property: ChairColor


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String ChairColor
        {
            get { return GetValue<String>("ChairColor"); }
            set { _bag["ChairColor"] = value; }
        }
        #endregion

        #region Property: NewAutoChair


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 NewAutoChair
        {
            // An unset value reads as 0.
            get { return GetValue<Int32>("NewAutoChair"); }
            set { _bag["NewAutoChair"] = value; }
        }
        #endregion

        #region Property: AutoMinutes


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 AutoMinutes
        {
            get { return GetValue<Int32>("AutoMinutes"); }
            set { _bag["AutoMinutes"] = value; }
        }
        #endregion

        #region Property: MinutesToAlert


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 MinutesToAlert
        {
            get { return GetValue<Int32>("MinutesToAlert"); }
            set { _bag["MinutesToAlert"] = value; }
        }
        #endregion

        #region Property: MoveToOtherChair

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean MoveToOtherChair
        {
            get { return GetValue<Boolean>("MoveToOtherChair"); }
            set { _bag["MoveToOtherChair"] = value; }
        }
        #endregion

        #region Property: Dtmodfd


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime Dtmodfd
        {
            // The bag key is lower-case "dtmodfd", the same as the column in the chair SELECT.
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        #endregion

        #region Property: StateBag

        /// <summary>
        /// ReadOnly Bag to Store Criteria so it can be passed to ADOHelper Class and make reflectionless.
        /// </summary>
        /// <value>Native Bag</value>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        { get { return _bag; } }

        #endregion


        #region Property: TableFullName

        /// <summary>
        /// The table these criteria describe.
        /// </summary>
        public String TableFullName
        { get { return "[dbo].[tQueuingChairs]"; } }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Override the to string and extend it to return our field names
        /// </summary>
        /// <returns>String representation of current items in the criteria.</returns>
        public override string ToString()
        {
            // A readable summary of the bag. It is not run as SQL.
            string ret = string.Empty;

            // Returns a message when the bag is empty, since there is nothing to trim.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            // For example, ChairID "2" and ChairUsed true give "[ChairID] = '2' AND [ChairUsed] =
            // 'True' AND ".
            foreach (KeyValuePair<string, object> kvp in _bag)
                ret += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Removes the final " AND ".
            return ret.Remove(ret.Length - 5, 5);
        }
        #endregion

        /// <summary>
        /// Returns default(T) for a key that is not set.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
                return (T)val;
            else
                return default(T);
        }
    }
    #endregion

    #region "TQueuingCriteria"
    /// <summary>
    /// Criteria for tQueuing. Only criteria of this type make the fetch run _procName as a stored
    /// procedure.
    /// </summary>
    [Serializable]
    public class TQueuingCriteria : CriteriaBase<TQueuingCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {

        /// <summary>
        /// Filled only by the setters.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object>
          _bag = new System.Collections.Generic.Dictionary<string, object>();



        #region Property: _procName

        /// <summary>
        /// Gets the stored procedure name.
        /// </summary>
        /// <value></value>
        public String _procName = string.Empty;
        #endregion

        #region Property: TopNRecords

        /// <summary>
        /// When this is the value you want the program to support the top Number of records in a select statement.
        /// </summary>
        /// <value></value>
        public Int32 TopNRecords { get; set; }

        /// <summary>
        /// Get fragment of the TSQL Top, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetTopNClause()
        {
            // 0 means no TOP.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords.ToString());
            else
                return "";
        }

        #endregion

        #region Property: WhereClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the where clause.
        /// </summary>
        /// <value></value>
        public String WhereClause { get; set; }

        #endregion

        #region Property: OrderByClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the order by clause.
        /// </summary>
        /// <value></value>
        public String OrderByClause { get; set; }


        /// <summary>
        /// Get fragment of the TSQL OrderBy, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetOrderByClause()
        {
            // Null leaves out the order-by clause.
            return OrderByClause;
        }
        #endregion

        #region Method: GetWhereClause()

        /// <summary>
        /// Get fragment of the TSQL Where, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Where fragment</returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause is used as is. GetByApptIDArrayID relies on this and leaves
            // the bag empty.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion






        /// <summary>
        /// Required by CSLA to create and deserialize the criteria.
        /// </summary>
        public TQueuingCriteria()
        { /* Required by Csla Data Portal */ }


        /// <summary>
        /// Presets ApptID as the filter.
        /// </summary>
        public TQueuingCriteria(Int32 apptID)
        {
            this.ApptID = apptID;

        }



        #region "Properties"



        #region Property: ApptID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 ApptID
        {
            // An unset value reads as 0.
            get { return GetValue<Int32>("ApptID"); }
            set { _bag["ApptID"] = value; }
        }
        #endregion

        #region Property: PatsNumber


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 PatsNumber
        {
            get { return GetValue<Int32>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }
        #endregion

        #region Property: Stage


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 Stage
        {
            get { return GetValue<Int32>("Stage"); }
            set { _bag["Stage"] = value; }
        }
        #endregion

        #region Property: TimeInStage

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String TimeInStage
        {
            get { return GetValue<String>("TimeInStage"); }
            set { _bag["TimeInStage"] = value; }
        }
        #endregion

        #region Property: TotalTime

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String TotalTime
        {
            get { return GetValue<String>("TotalTime"); }
            set { _bag["TotalTime"] = value; }
        }
        #endregion

        #region Property: CheckInTime

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime? CheckInTime
        {
            // Nullable, so an unset value reads as null. An assigned null still adds the key.
            get { return GetValue<DateTime?>("CheckInTime"); }
            set { _bag["CheckInTime"] = value; }
        }
        #endregion

        #region Property: OfficeID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 OfficeID
        {
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        #endregion

        #region Property: Dtmodfd

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime? Dtmodfd
        {
            // The key here is "Dtmodfd", written with a capital D, unlike the other criteria
            // classes.
            get { return GetValue<DateTime?>("Dtmodfd"); }
            set { _bag["Dtmodfd"] = value; }
        }
        #endregion

        #region Property: WaitTime

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime? WaitTime
        {
            // Nullable. An unset value reads as null.
            get { return GetValue<DateTime?>("WaitTime"); }
            set { _bag["WaitTime"] = value; }
        }
        #endregion

        #region Property: StateBag

        /// <summary>
        /// ReadOnly Bag to Store Criteria so it can be passed to ADOHelper Class and make reflectionless.
        /// </summary>
        /// <value>Native Bag</value>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        { get { return _bag; } }

        #endregion


        #region Property: TableFullName

        /// <summary>
        /// The table these criteria describe.
        /// </summary>
        public String TableFullName
        { get { return "[dbo].[tQueuing]"; } }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Override the to string and extend it to return our field names
        /// </summary>
        /// <returns>String representation of current items in the criteria.</returns>
        public override string ToString()
        {
            // A readable summary of the bag. It is not run as SQL.
            string ret = string.Empty;

            // An empty bag returns a message, so the trim below never runs on an empty string.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            // For example, ApptID 12 gives "[ApptID] = '12' AND ".
            foreach (KeyValuePair<string, object> kvp in _bag)
                ret += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Removes the trailing " AND ".
            return ret.Remove(ret.Length - 5, 5);
        }
        #endregion

        /// <summary>
        /// Returns default(T), which is null for nullable types, when the key is missing.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
                return (T)val;
            else
                return default(T);
        }
    }
    #endregion

    #region "TQueuingStationCriteria"
    /// <summary>
    /// Criteria for tQueuingStations. NewAutoStation is a string here, although NewAutoChair is an
    /// Int32.
    /// </summary>
    [Serializable]
    public class TQueuingStationCriteria : CriteriaBase<TQueuingStationCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {

        /// <summary>
        /// Filled only by the setters.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object>
          _bag = new System.Collections.Generic.Dictionary<string, object>();



        #region Property: _procName

        /// <summary>
        /// Gets the stored procedure name.
        /// </summary>
        /// <value></value>
        public String _procName = string.Empty;
        #endregion

        #region Property: TopNRecords

        /// <summary>
        /// When this is the value you want the program to support the top Number of records in a select statement.
        /// </summary>
        /// <value></value>
        public Int32 TopNRecords { get; set; }

        /// <summary>
        /// Get fragment of the TSQL Top, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetTopNClause()
        {
            // 0 means no limit.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords.ToString());
            else
                return "";
        }

        #endregion

        #region Property: WhereClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the where clause.
        /// </summary>
        /// <value></value>
        public String WhereClause { get; set; }

        #endregion

        #region Property: OrderByClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the order by clause.
        /// </summary>
        /// <value></value>
        public String OrderByClause { get; set; }


        /// <summary>
        /// Get fragment of the TSQL OrderBy, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetOrderByClause()
        {
            // Null adds no ordering.
            return OrderByClause;
        }
        #endregion

        #region Method: GetWhereClause()

        /// <summary>
        /// Get fragment of the TSQL Where, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Where fragment</returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause wins over the bag.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion






        /// <summary>
        /// Required by CSLA to create and deserialize the criteria.
        /// </summary>
        public TQueuingStationCriteria()
        { /* Required by Csla Data Portal */ }


        /// <summary>
        /// Presets StationID as the filter.
        /// </summary>
        public TQueuingStationCriteria(Int32 stationID)
        {
            this.StationID = stationID;

        }



        #region "Properties"



        #region Property: StationID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 StationID
        {
            get { return GetValue<Int32>("StationID"); }
            set { _bag["StationID"] = value; }
        }
        #endregion

        #region Property: StationName


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String StationName
        {
            get { return GetValue<String>("StationName"); }
            set { _bag["StationName"] = value; }
        }
        #endregion

        #region Property: StationUsed

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean StationUsed
        {
            // An unset value reads as false, with no filter applied until a value is assigned.
            get { return GetValue<Boolean>("StationUsed"); }
            set { _bag["StationUsed"] = value; }
        }
        #endregion

        #region Property: StationEnforced

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean StationEnforced
        {
            get { return GetValue<Boolean>("StationEnforced"); }
            set { _bag["StationEnforced"] = value; }
        }
        #endregion

        #region Property: StationColor


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String StationColor
        {
            get { return GetValue<String>("StationColor"); }
            set { _bag["StationColor"] = value; }
        }
        #endregion

        #region Property: NewAutoStation


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String NewAutoStation
        {
            get { return GetValue<String>("NewAutoStation"); }
            set { _bag["NewAutoStation"] = value; }
        }
        #endregion

        #region Property: AutoMinutes


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 AutoMinutes
        {
            get { return GetValue<Int32>("AutoMinutes"); }
            set { _bag["AutoMinutes"] = value; }
        }
        #endregion

        #region Property: MinutesToAlert


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 MinutesToAlert
        {
            get { return GetValue<Int32>("MinutesToAlert"); }
            set { _bag["MinutesToAlert"] = value; }
        }
        #endregion

        #region Property: StationBlink

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean StationBlink
        {
            get { return GetValue<Boolean>("StationBlink"); }
            set { _bag["StationBlink"] = value; }
        }
        #endregion

        #region Property: MoveToOtherStation

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Boolean MoveToOtherStation
        {
            get { return GetValue<Boolean>("MoveToOtherStation"); }
            set { _bag["MoveToOtherStation"] = value; }
        }
        #endregion

        #region Property: Dtmodfd


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime Dtmodfd
        {
            // The bag key is lower-case "dtmodfd".
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        #endregion

        #region Property: OfficeID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 OfficeID
        {
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        #endregion

        #region Property: StateBag

        /// <summary>
        /// ReadOnly Bag to Store Criteria so it can be passed to ADOHelper Class and make reflectionless.
        /// </summary>
        /// <value>Native Bag</value>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        { get { return _bag; } }

        #endregion


        #region Property: TableFullName

        /// <summary>
        /// The table these criteria describe.
        /// </summary>
        public String TableFullName
        { get { return "[dbo].[tQueuingStations]"; } }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Override the to string and extend it to return our field names
        /// </summary>
        /// <returns>String representation of current items in the criteria.</returns>
        public override string ToString()
        {
            // A readable summary of the bag. It is not run as SQL.
            string ret = string.Empty;

            // An empty bag returns a message instead of trimming.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> kvp in _bag)
                ret += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Removes the final " AND ".
            return ret.Remove(ret.Length - 5, 5);
        }
        #endregion

        /// <summary>
        /// Returns default(T) when the key is missing.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
                return (T)val;
            else
                return default(T);
        }
    }
    #endregion

    #region "TQueuingStatisticCriteria"
    /// <summary>
    /// Criteria for tQueuingStatistics.
    /// </summary>
    [Serializable]
    public class TQueuingStatisticCriteria : CriteriaBase<TQueuingStatisticCriteria>, DPMS.Business.Interfaces.IGeneratedCriteria
    {

        /// <summary>
        /// Filled only by the setters.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, object>
          _bag = new System.Collections.Generic.Dictionary<string, object>();



        #region Property: _procName

        /// <summary>
        /// Gets the stored procedure name.
        /// </summary>
        /// <value></value>
        public String _procName = string.Empty;
        #endregion

        #region Property: TopNRecords

        /// <summary>
        /// When this is the value you want the program to support the top Number of records in a select statement.
        /// </summary>
        /// <value></value>
        public Int32 TopNRecords { get; set; }

        /// <summary>
        /// Get fragment of the TSQL Top, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetTopNClause()
        {
            // 0 means no TOP.
            if (TopNRecords != 0)
                return string.Format(" TOP {0} ", TopNRecords.ToString());
            else
                return "";
        }

        #endregion

        #region Property: WhereClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the where clause.
        /// </summary>
        /// <value></value>
        public String WhereClause { get; set; }

        #endregion

        #region Property: OrderByClause

        /// <summary>
        /// When this is not null the program will use this instead of the criteria fields to build the order by clause.
        /// </summary>
        /// <value></value>
        public String OrderByClause { get; set; }


        /// <summary>
        /// Get fragment of the TSQL OrderBy, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Order by fragment</returns>
        public String GetOrderByClause()
        {
            // Null adds no ordering.
            return OrderByClause;
        }
        #endregion

        #region Method: GetWhereClause()

        /// <summary>
        /// Get fragment of the TSQL Where, used in building of dynamic tSQL.
        /// </summary>
        /// <returns>TSQL Where fragment</returns>
        public string GetWhereClause()
        {
            // A non-null WhereClause overrides the bag.
            if (this.WhereClause != null)
                return this.WhereClause;
            else
                return ADOHelper.BuildWhereStatement(this.StateBag);
        }
        #endregion






        /// <summary>
        /// Required by CSLA to create and deserialize the criteria.
        /// </summary>
        public TQueuingStatisticCriteria()
        { /* Required by Csla Data Portal */ }


        /// <summary>
        /// Presets QStatID as the filter.
        /// </summary>
        public TQueuingStatisticCriteria(Int32 qStatID)
        {
            this.QStatID = qStatID;

        }



        #region "Properties"



        #region Property: QStatID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 QStatID
        {
            get { return GetValue<Int32>("QStatID"); }
            set { _bag["QStatID"] = value; }
        }
        #endregion

        #region Property: ApptID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 ApptID
        {
            get { return GetValue<Int32>("ApptID"); }
            set { _bag["ApptID"] = value; }
        }
        #endregion

        #region Property: ApptType


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public String ApptType
        {
            get { return GetValue<String>("ApptType"); }
            set { _bag["ApptType"] = value; }
        }
        #endregion

        #region Property: PatsNumber


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 PatsNumber
        {
            get { return GetValue<Int32>("PatsNumber"); }
            set { _bag["PatsNumber"] = value; }
        }
        #endregion

        #region Property: StationID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 StationID
        {
            get { return GetValue<Int32>("StationID"); }
            set { _bag["StationID"] = value; }
        }
        #endregion

        #region Property: StationEnterTime


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime StationEnterTime
        {
            // Not nullable, so an unset value reads as DateTime.MinValue.
            get { return GetValue<DateTime>("StationEnterTime"); }
            set { _bag["StationEnterTime"] = value; }
        }
        #endregion

        #region Property: CheckOutTime

        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime? CheckOutTime
        {
            // Nullable. An assigned null still adds the key.
            get { return GetValue<DateTime?>("CheckOutTime"); }
            set { _bag["CheckOutTime"] = value; }
        }
        #endregion

        #region Property: Dtmodfd


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public DateTime Dtmodfd
        {
            // The bag key is lower-case "dtmodfd".
            get { return GetValue<DateTime>("dtmodfd"); }
            set { _bag["dtmodfd"] = value; }
        }
        #endregion

        #region Property: OfficeID


        /// <summary>
        /// Native value of the property.
        /// </summary>
        /// <value></value>
        public Int32 OfficeID
        {
            get { return GetValue<Int32>("OfficeID"); }
            set { _bag["OfficeID"] = value; }
        }
        #endregion

        #region Property: StateBag

        /// <summary>
        /// ReadOnly Bag to Store Criteria so it can be passed to ADOHelper Class and make reflectionless.
        /// </summary>
        /// <value>Native Bag</value>
        public System.Collections.Generic.Dictionary<string, object> StateBag
        { get { return _bag; } }

        #endregion


        #region Property: TableFullName

        /// <summary>
        /// The table these criteria describe.
        /// </summary>
        public String TableFullName
        { get { return "[dbo].[tQueuingStatistics]"; } }

        #endregion

        #endregion

        #region Overrides

        /// <summary>
        /// Override the to string and extend it to return our field names
        /// </summary>
        /// <returns>String representation of current items in the criteria.</returns>
        public override string ToString()
        {
            // A readable summary of the bag. It is not run as SQL.
            string ret = string.Empty;

            // An empty bag returns a message instead of trimming.
            if (_bag.Count == 0)
                return "No criterion was specified.";

            foreach (KeyValuePair<string, object> kvp in _bag)
                ret += string.Format("[{0}] = '{1}' AND ", kvp.Key, kvp.Value);

            // Removes the trailing " AND ".
            return ret.Remove(ret.Length - 5, 5);
        }
        #endregion

        /// <summary>
        /// Returns default(T) when the key is missing.
        /// </summary>
        private T GetValue<T>(string name)
        {
            object val;
            if (_bag.TryGetValue(name, out val))
                return (T)val;
            else
                return default(T);
        }
    }
    #endregion

}

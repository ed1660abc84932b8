/*
 * Loads rows of dbo.tSchedule into a bindable CSLA list of TSchedule objects. The date-based
 * factories choose between three kinds of criteria: a named stored procedure with an ApptDate
 * parameter, typed Apptdate and Delid properties, or a hand-written where clause whose parameter
 * values sit in the StateBag. DataPortal_Fetch runs the resulting command, either as a stored
 * procedure when _procName is set or as a SELECT built from the criteria's clauses. It then adds
 * one TSchedule per row with list-change events switched off. NewList returns an empty list
 * through the local DataPortal_Create.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using DPMS.Extensions;
using Csla.Data;
using System.ComponentModel;
using System.Data;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class TScheduleList : Csla.DynamicListBase<TSchedule>, Interfaces.IListRecordsetSupport
    {
        #region " Client Side Object Security "
        /// <summary>
        /// This region is preserved on generation
        /// Use this region to add BusinessRules or Security Rules
        /// </summary>
        protected void AddAuthorizationRules()
        {
        }
        #endregion
        #region " Direct Factory "
        #region Methods

        /// <summary>
        /// Sets _procName, so DataPortal_Fetch runs usp_tSchedule_GetAllSchedule as a stored
        /// procedure and passes the date only as its ApptDate parameter; which rows come back is
        /// decided by that procedure.
        /// </summary>
        public static TScheduleList GetByGreaterDate(System.DateTime selectedDate)
        {
            return Get(new TScheduleCriteria()
                       {
                           _procName = "usp_tSchedule_GetAllSchedule",
                           StateBag = {{"ApptDate", selectedDate}}
                       });
        }

        /// <summary>
        /// Requires Delid to be 0 as well as matching Apptdate; GetAllByDate differs only in
        /// leaving Delid unset.
        /// </summary>
        public static TScheduleList GetByDate(DateTime selectedDate)
        {
            return Get(new TScheduleCriteria()
                {
                    Delid = 0,
                    Apptdate = selectedDate
                });
        }

        /// <summary>
        /// Delid is not set, so rows are matched on Apptdate alone, whatever their delid value.
        /// </summary>
        public static TScheduleList GetAllByDate(DateTime selectedDate)
        {
            return Get(new TScheduleCriteria()
            {
                Apptdate = selectedDate,
            });
        }

        public static TScheduleList GetByDateRange(DateTime startDate, DateTime endDate)
        {
            return Get(new TScheduleCriteria()
            {
                WhereClause = "Where delid = 0 and apptDate >=@startDate and apptDate<=@endDate",
                StateBag = {{"startDate", startDate}, {"endDate", endDate}},
            });
        }

        #endregion
        #endregion
        #region " Server Side Factory "

        #region Fetch

        [Csla.RunLocal()]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Loads the collection.
        /// </summary>		
        private void DataPortal_Fetch(TScheduleCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are added, so bound controls do
            // not refresh once for every row read.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;

            // A non-empty _procName takes priority: the name becomes the command text, and the
            // where, order-by and top-N clauses are ignored.
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // Placeholder {2} holds the top-N clause after SELECT, while {0} and {1} hold the
                // where and order-by clauses after the table name.
                cmdText =
                    String.Format(
                        @"SELECT {2} [DataSyncID], [apptdate], [tmplid], [timestart], [timeend], [userid], [delid], [dtmodfd], [uploaded], [color] FROM [dbo].[tSchedule] {0} {1}",
                        criteria.GetWhereClause(),
                        criteria.GetOrderByClause(),
                        criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    // Without StoredProcedure the procedure name would run as plain SQL text, so
                    // this test must match the one that chose cmdText.
                    if (criteria._procName != String.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }

                    // The StateBag values become the command parameters, for example startDate and
                    // endDate from GetByDateRange.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (dr.Read())
                        {
                            this.Add(new TSchedule(dr));
                        }
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Requests a collection of business objects.
        /// </summary>
        public System.Collections.IList GetByGenericCriteria(Interfaces.IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException for any criteria type other than
            // TScheduleCriteria; the method returns a newly fetched list rather than filling this
            // one.
            return Csla.DataPortal.Fetch<TScheduleList>((DPMS.Business.Schedule.TScheduleCriteria)criteria);
        }

        /// <summary>
        /// Requests a collection based on the criteria.
        /// </summary>
        public static TScheduleList Get(TScheduleCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TScheduleList>(criteria);
        }
        #endregion

        #endregion
        #region Constructors

        private TScheduleList()
        {
            // Lets bound controls add rows through AddNewCore.
            this.AllowNew = true;
        }

        #endregion
        #region IBindingListView

        protected override TSchedule AddNewCore()
        {
            TSchedule item = TSchedule.NewTSchedule();
            if (item == null)
            {
                item = TSchedule.NewTSchedule();
            }
            // The item is added to this list before it is returned, so the bound control sees it
            // as the new row.
            this.Add(item);
            return item;
        }

        #endregion
        /// <summary>
        /// Creates a new list of TSchedule which can be updated and saved
        /// to the database using the Save() method.
        /// </summary>
        /// <returns>A new TSchedule Collection.</returns>
        public static TScheduleList NewList()
        {
            // Runs the empty, RunLocal DataPortal_Create, so the caller gets an empty list without
            // touching the database.
            return Csla.DataPortal.Create<TScheduleList>();
        }
        public static TScheduleList GetByApptdateDelid(System.DateTime apptdate, System.Int32 delid)
        {
            // Same filter as GetByDate when delid is 0, but here the caller picks the delid value.
            return Csla.DataPortal.Fetch<TScheduleList>(new TScheduleCriteria
            {
                Apptdate = apptdate,
                Delid = delid
            });

        }

        public static TScheduleList GetAll()
        {
            return Csla.DataPortal.Fetch<TScheduleList>(new TScheduleCriteria
                                                        {

                                                        });
        }

        public static bool Exists(TScheduleCriteria criteria)
        {
            // Delegates to TSchedule.Exists, so no list is loaded.
            return TSchedule.Exists(criteria);
        }
    }
}

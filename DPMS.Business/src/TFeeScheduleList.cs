/*
 * Holds a bindable list of fee schedules along with a lazily loaded, process-wide cache of all
 * schedules. Static factories fetch lists through the CSLA data portal, which runs
 * DataPortal_Fetch. The criteria either name a stored procedure or build a SELECT over
 * tFeeSchedule. SortedTFeeSchedule and ByFeeScheduleID read from the cache, and RefreshCache
 * reloads it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Csla;
using Csla.Data;
using Csla.Validation;
using Csla.Core;
using Pritavik.Core;
using System.Data.SqlClient;
using System.Data;
using DPMS.Business.Interfaces;
using DPMS.Business.Insurance;


namespace DPMS.Business
{
    [Serializable()]
    public class TFeeScheduleList : DynamicBindingListBase<TFeeSchedule>, IListRecordsetSupport
    {
        #region Caching

        /// <summary>
        /// Stays null until the first read of All, which loads every schedule; later reads return
        /// that same list until RefreshCache runs.
        /// </summary>
        private static TFeeScheduleList _All;
        public static TFeeScheduleList All
        {
            get
            {
                if (_All == null)
                {
                    RefreshCache();
                }
                return _All;
            }

        }

        public static void RefreshCache()
        {
            _All = TFeeScheduleList.GetAll();
        }
        #endregion

        #region BusinessMethods

        /// <summary>
        /// Puts the first schedule with ScheduleType 1 at the top, if there is one, then every
        /// schedule of another type ordered by ScheduleName; any type-1 schedules after the first
        /// are left out.
        /// </summary>
        public static TFeeScheduleList SortedTFeeSchedule()
        {
            TFeeScheduleList tList = TFeeScheduleList.NewList();

            //add UCR fee schedule
            TFeeSchedule ucrSchedule = All.Where(a => a.ScheduleType == 1).FirstOrDefault();
            if (ucrSchedule != null)
                tList.Add(ucrSchedule);

            //now add fee schedules sorted by name
            foreach (TFeeSchedule fs in All.Where(a => a.ScheduleType != 1).OrderBy(a => a.ScheduleName))
            {
                tList.Add(fs);
            }

            return tList;
        }

        #endregion //Business Methods

        #region Auth
        protected void AddAuthorizationRules()
        {
        }
        #endregion //Authorization Rules

        #region Helper Functions

        /// <summary>
        /// Searches the cached list and loads it on first use; returns null when no schedule has
        /// that ID.
        /// </summary>
        public static TFeeSchedule ByFeeScheduleID(int feeScheduleID)
        {
            return TFeeScheduleList.All.FirstOrDefault(x => x.FeeID == feeScheduleID);
        }

        #endregion

        #region Factory Methods

        [Csla.RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// A non-empty _procName runs that stored procedure. Otherwise the SELECT puts the TOP
        /// clause right after SELECT and appends the WHERE and ORDER BY clauses. In both cases the
        /// criteria's StateBag supplies the parameters.
        /// </summary>
        private void DataPortal_Fetch(TFeeScheduleCriteria criteria)
        {
            // List change notifications are switched off while rows are added and switched back on
            // afterward, so no notification is raised for each added row.
            this.RaiseListChangedEvents = false;
            String sqlCommand = string.Empty;
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {

                sqlCommand =
                    String.Format(
                    @"SELECT {2} [FeeID], [ScheduleName], [PerDiscount], [dtmodfd], [ScheduleType], [OfficeID], [AcceptsCoPay] FROM [dbo].[tFeeSchedule] {0} {1}",
                         criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        command.CommandType = CommandType.StoredProcedure;
                    }
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            do
                            {
                                this.Add(new TFeeSchedule(reader));
                            } while (reader.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;

        }

        /// <summary>
        /// criteria must be a TFeeScheduleCriteria, or the cast throws InvalidCastException.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TFeeScheduleList>((TFeeScheduleCriteria)criteria);
        }



        public static TFeeScheduleList Get(TFeeScheduleCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TFeeScheduleList>(criteria);

        }


        private TFeeScheduleList()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        /// <summary>
        /// Used when a bound control adds a row, which the constructor permits by setting AllowNew;
        /// the new schedule is added to this list and returned.
        /// </summary>
        protected override object AddNewCore()
        {
            TFeeSchedule item = TFeeSchedule.NewTFeeSchedule();
            if (item == null)
            {
                item = TFeeSchedule.NewTFeeSchedule();
            }
            base.Add(item);
            return item;
        }

        /// <summary>
        /// The data portal runs the empty DataPortal_Create locally, which yields an empty list.
        /// </summary>
        public static TFeeScheduleList NewList()
        {
            return Csla.DataPortal.Create<TFeeScheduleList>();
        }

        public static TFeeScheduleList GetByFeeID(int feeID)
        {
            return Csla.DataPortal.Fetch<TFeeScheduleList>(new TFeeScheduleCriteria() { FeeID = feeID });
        }
        public static TFeeScheduleList GetByOfficeID(int officeID)
        {
            return Csla.DataPortal.Fetch<TFeeScheduleList>(new TFeeScheduleCriteria() { OfficeID = officeID });
        }
        /// <summary>
        /// Empty criteria add no filter, so every row is fetched; All uses this to fill the cache.
        /// </summary>
        public static TFeeScheduleList GetAll()
        {
            return Csla.DataPortal.Fetch<TFeeScheduleList>(new TFeeScheduleCriteria());
        }

        public static bool Exists(TFeeScheduleCriteria criteria)
        {
            return TFeeSchedule.Exists(criteria);
        }
        #endregion //Factory Methods
    }
}

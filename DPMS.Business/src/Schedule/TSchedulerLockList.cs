/*
 * Loads rows of dbo.tSchedulerLocks, which hold workstation, user, chair, start time and length,
 * into a bindable CSLA list. Most factories look up locks by workstation, by an exact chair, start
 * time and length taken from an ApptSlot, or by chair within the slot's time window.
 * DataPortal_Fetch serves all of them: it runs either the criteria's stored procedure or a SELECT
 * built from the criteria's clauses, binds the StateBag values as parameters and adds one
 * TSchedulerLock per row. NewList returns an empty list without a database call.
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
    public class TSchedulerLockList : Csla.DynamicListBase<TSchedulerLock>, Interfaces.IListRecordsetSupport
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
        private void DataPortal_Fetch(TSchedulerLockCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are added, so bound controls do
            // not refresh once for every row read.
            RaiseListChangedEvents = false;

            string cmdText = String.Empty;

            // A non-empty _procName is used as the command text, and the generated SELECT is
            // skipped.
            if (criteria._procName != String.Empty)
            {
                cmdText = criteria._procName;
            }
            else
            {
                // The top-N clause goes in {2} after SELECT, and the where and order-by clauses go
                // in {0} and {1} after the table name.
                cmdText =
                    String.Format(
                        @"SELECT {2} [Workstation], [UserName], [Chair], [StartTime], [Length] FROM [dbo].[tSchedulerLocks] {0} {1}",
                        criteria.GetWhereClause(),
                        criteria.GetOrderByClause(),
                        criteria.GetTopNClause());
            }

            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(cmdText, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        // Needed so the procedure name stored in cmdText is executed as a
                        // procedure and not parsed as SQL text.
                        cm.CommandType = CommandType.StoredProcedure;
                    }

                    // This is where the chair, startTime and endTime values that GetByChairTime
                    // puts in the StateBag reach the command.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (SafeDataReader dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (dr.Read())
                        {
                            this.Add(new TSchedulerLock(dr));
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
            // TSchedulerLockCriteria; the method returns a new list.
            return Csla.DataPortal.Fetch<TSchedulerLockList>((DPMS.Business.Schedule.TSchedulerLockCriteria)criteria);
        }

        /// <summary>
        /// Requests a collection based on the criteria.
        /// </summary>
        public static TSchedulerLockList Get(TSchedulerLockCriteria criteria)
        {
            return Csla.DataPortal.Fetch<TSchedulerLockList>(criteria);
        }
        #endregion

        #endregion
        #region Constructors

        private TSchedulerLockList()
        {
            // Lets bound controls add rows through AddNewCore.
            this.AllowNew = true;
        }

        #endregion
        #region IBindingListView


        protected override TSchedulerLock AddNewCore()
        {
            TSchedulerLock item = TSchedulerLock.NewTSchedulerLock();
            if (item == null)
            {
                item = TSchedulerLock.NewTSchedulerLock();
            }
            // The item joins this list before it is returned, so binding treats it as the new row.
            this.Add(item);
            return item;
        }

        #endregion
        /// <summary>
        /// Creates a new list of TSchedulerLock which can be updated and saved
        /// to the database using the Save() method.
        /// </summary>
        /// <returns>A new TSchedulerLock Collection.</returns>
        public static TSchedulerLockList NewList()
        {
            // Runs the empty, RunLocal DataPortal_Create, so the caller gets an empty list.
            return Csla.DataPortal.Create<TSchedulerLockList>();
        }
        public static TSchedulerLockList GetByWorkstation(System.String workstation)
        {
            return Csla.DataPortal.Fetch<TSchedulerLockList>(new TSchedulerLockCriteria
            {
                Workstation = workstation
            });
        }

        public static TSchedulerLockList GetByChairTimeLength(ApptSlot slot)
        {
            // Matches a lock only when its Chair, StartTime and Length all equal the slot's
            // values, so a lock of a different length at the same time is not found.
            return Csla.DataPortal.Fetch<TSchedulerLockList>(new TSchedulerLockCriteria
            {
                StartTime = slot.StartDate,
                Chair = slot.ChairID,
                Length = slot.Minutes
            });
        }

        public static TSchedulerLockList GetByChairTime(ApptSlot slot)
        {
            var start = slot.StartDate;
            // The window end is the slot start plus its length; for example, a 30-minute slot
            // starting at 9:00 gives an end of 9:30.
            var end = start.AddMinutes(slot.Minutes);

            if (SqlDateTime.Parse(start.ToString()) < SqlDateTime.MinValue || SqlDateTime.Parse(end.ToString()) > SqlDateTime.MaxValue)
                NewList();

            // Selects locks on the slot's chair whose startTime falls in the half-open window: for
            // the 9:00 to 9:30 slot, a lock starting at 9:15 matches and one starting at 9:30 does
            // not. Only the lock's start is tested, so its length plays no part.
            return 
                Csla.DataPortal.
                    Fetch<TSchedulerLockList>(new TSchedulerLockCriteria
                {
                    WhereClause = " where chair = @chair and startTime >= @startTime and startTime < @endTime",
                    StateBag = { {"chair", slot.ChairID }, { "startTime", start }, { "endTime", end } }
                });
        }

        public static TSchedulerLockList GetAll()
        {
            return Csla.DataPortal.Fetch<TSchedulerLockList>(new TSchedulerLockCriteria
                                                             {

                                                             });
        }

        public static bool Exists(TSchedulerLockCriteria criteria)
        {
            // Delegates to TSchedulerLock.Exists, so no list is loaded.
            return TSchedulerLock.Exists(criteria);
        }
    }
}

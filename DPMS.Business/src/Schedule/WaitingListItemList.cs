/*
 * Loads the waiting list for a start date as a CSLA command object. Get and Get_ForScheduler both
 * pass the date. The scheduler variant also sets ForScheduler, which picks a different stored
 * procedure and makes each WaitingListItemInfo read only its shared columns. DataPortal_Execute
 * runs the procedure, and FillWaitingListItems builds the list from every returned row.
 */
using Csla;
using Csla.Data;
using DPMS.Business.Utilities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace DPMS.Business.Schedule
{
    [Serializable]
    public class WaitingListItemList : CommandBase<WaitingListItemList>
    {
        #region Private Vars
        List<WaitingListItemInfo> _WaitingListItems;
        DateTime _StartDate;

        #endregion
        #region Public Properties
        /// <summary>
        /// The setter is private, so only the factory initializers set it, and it stays false for
        /// Get.
        /// </summary>
        public bool ForScheduler { get; private set; } 
        public List<WaitingListItemInfo> WaitingListItems
        {
            get { return _WaitingListItems; }
            set
            {
                if(_WaitingListItems == value)return;
                _WaitingListItems = value;
            }
        }

        public DateTime StartDate
        {
            get { return _StartDate; }
            set
            {
                if (_StartDate == value) return;
                _StartDate = value;
            }
        }

        #endregion

        #region Factory Methods
        public static WaitingListItemList Get(DateTime startDate)
        {
            // Returns the instance that comes back from the data portal with the list filled.
            return DataPortal.Execute<WaitingListItemList>(new WaitingListItemList
            {
                StartDate = startDate

            });
        }
        public static WaitingListItemList Get_ForScheduler(DateTime startDate)
        {
            return DataPortal.Execute<WaitingListItemList>(new WaitingListItemList
            {
                StartDate = startDate,ForScheduler = true

            });
        }
        #endregion

        #region Data Access
        protected override void DataPortal_Execute()
        {
            // The procedure and the column mapping must agree. Rows from the scheduler procedure
            // are read with forScheduler true, so only the columns before the early return in
            // WaitingListItemInfo are required.
            string sqlStatement = ForScheduler ? "[usp_NeedsAppointmentList_Scheduler_ByDate]" : "[usp_NeedsAppointmentList_ByDate]";

            using (SqlConnection sqlCn = new SqlConnection(ADOHelper.ConnectionString))
            {
                sqlCn.Open();
                using (var cmd = SqlCommandFactory.CreateCommand(sqlCn))
                {
                    cmd.CommandText = sqlStatement;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@StartDate",StartDate);
                    using (SafeDataReader reader=new SafeDataReader(cmd.ExecuteReader()))
                    {
                        FillWaitingListItems(reader, ForScheduler);
                    }
                }
            }
        }

        private void FillWaitingListItems(SafeDataReader reader,bool forScheduler=false)
        {
            // Always replaced, so a result with no rows gives an empty list rather than null.
            _WaitingListItems = new List<WaitingListItemInfo>();
            if (reader.Read())
            {
                do {
                    _WaitingListItems.Add(new WaitingListItemInfo(reader, forScheduler));
                } while (reader.Read());
            }
        }
        #endregion
    }
}

/*
 * Loads rows of [dbo].[tAutoDraftDetails] into an editable CSLA list of TAutoDraftDetail items.
 * Every static finder builds a TAutoDraftDetailCriteria and hands it to DataPortal.Fetch, which
 * calls the private DataPortal_Fetch. That method either builds a SELECT from the criteria's TOP,
 * WHERE and ORDER BY pieces or runs the criteria's stored procedure name. It binds the criteria's
 * bag as parameters and adds one item per row read. AddNewCore lets bound UI or callers append new
 * blank items.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;
using Microsoft.Extensions.Caching.Memory;

#endregion

namespace DPMS.Business.Financial
{
    [Serializable]
    public class TAutoDraftDetailList : DynamicListBase<TAutoDraftDetail>, IListRecordsetSupport
    {
        #region	Authorization Rules

        protected void AddAuthorizationRules()
        {
        }

        #endregion

        #region Custom Properties & Methods

        #endregion

        #region Factory Methods
        /// <summary>
        /// RunLocal keeps creation on the calling side; nothing is loaded, so NewList returns an
        /// empty list.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Reached only through DataPortal.Fetch with a TAutoDraftDetailCriteria; it fills this
        /// instance in place.
        /// </summary>
        private void DataPortal_Fetch(TAutoDraftDetailCriteria criteria)
        {
            // Suppresses a ListChanged event for every row added during the bulk load; events are
            // switched back on once loading ends.
            RaiseListChangedEvents = false;

            string sql = string.Empty;

            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
            {
                // Placeholder order differs from position: {2} (TOP) follows SELECT, then {0}
                // (WHERE) and {1} (ORDER BY) follow the table name.
                sql =
                    string.Format(
                        "SELECT {2} [AutoDraftDetailNumber], [AutoDraftHeaderNumber], [PatsNumber], [Recurring], [Active], [AmountDue], [MonthlyPayment], [OtherAmount], [Amount], [AutoDraftStartDate], [Frequency], [NumberOfPayments], [StopAtRetainerBalance], [PayOutBalance], [ARTransNumber], [FinalAmount], [AllowPayAhead], [ClosedCode], [UserID], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftDetails] {0} {1}",
                        criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    // Without this the procedure name would be sent as plain SQL text.
                    if (criteria._procName != string.Empty) cmd.CommandType = CommandType.StoredProcedure;

                    // Parameters come from the same bag in both modes, so a stored procedure
                    // receives one parameter per property that was set.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // CSLA's SafeDataReader returns default values in place of database nulls when
                    // each item reads its columns.
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                      
                        // Reads the first row before entering the loop; with no rows nothing is
                        // added and the list stays empty.
                        if (dr.Read())
                            do
                            {
                                Add(new TAutoDraftDetail(dr));
                            } while (dr.Read());
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Lets generic callers fetch through the interface; passing any criteria type other than
        /// TAutoDraftDetailCriteria throws InvalidCastException. The result is a new list, not this
        /// instance.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TAutoDraftDetailList>((TAutoDraftDetailCriteria) criteria);
        }

        /// <summary>
        ///     Gets the records matching the given criteria.
        /// </summary>
        /// <param name="criteria">Filter, ordering and top-N settings.</param>
        /// <returns>The matching records.</returns>
        public static TAutoDraftDetailList Get(TAutoDraftDetailCriteria criteria)
        {
        
            // Same path as the Find methods below: DataPortal.Fetch runs DataPortal_Fetch with
            // this criteria.
            return DataPortal.Fetch<TAutoDraftDetailList>(criteria);
        }

        /// <summary>
        /// Private so instances come only from DataPortal.Create or DataPortal.Fetch; AllowNew
        /// enables AddNew, which calls AddNewCore.
        /// </summary>
        private TAutoDraftDetailList()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates a new item through the item's factory, appends it to this list and returns it to
        /// the caller.
        /// </summary>
        protected override TAutoDraftDetail AddNewCore()
        {
            TAutoDraftDetail item = TAutoDraftDetail.NewTAutoDraftDetail();

            if (item == null)
            {
                item = TAutoDraftDetail.NewTAutoDraftDetail();
            }

            Add(item);

            return item;
        }

        #endregion

        #region Find Methods
        public static TAutoDraftDetailList NewList()
        {
            return DataPortal.Create<TAutoDraftDetailList>();
        }
        /// <summary>
        /// Puts only AutoDraftDetailNumber in the bag, so at most the rows with that number come
        /// back.
        /// </summary>
        public static TAutoDraftDetailList GetByAutoDraftDetailNumber(int autoDraftDetailNumber)
        {
            return DataPortal.Fetch<TAutoDraftDetailList>(new TAutoDraftDetailCriteria
            {AutoDraftDetailNumber = autoDraftDetailNumber});
        }

        /// <summary>
        /// Filters on PatsNumber alone; the result can hold any number of rows.
        /// </summary>
        public static TAutoDraftDetailList GetByPatsNumber(int patsNumber)
        {
            return DataPortal.Fetch<TAutoDraftDetailList>(new TAutoDraftDetailCriteria {PatsNumber = patsNumber});
        }

        /// <summary>
        /// An empty criteria leaves the bag empty, so the WHERE clause is built from no entries and
        /// no parameters are added.
        /// </summary>
        public static TAutoDraftDetailList GetAll()
        {
            return DataPortal.Fetch<TAutoDraftDetailList>(new TAutoDraftDetailCriteria());
        }

        /// <summary>
        /// Delegates entirely to TAutoDraftDetail.Exists with the same criteria.
        /// </summary>
        public static bool Exists(TAutoDraftDetailCriteria criteria)
        {
            return TAutoDraftDetail.Exists(criteria);
        }

        #endregion
    }
}

/*
 * Loads rows of [dbo].[tAutoDraftTransactions] into an editable CSLA list of TAutoDraftTransaction
 * items. Finders build a TAutoDraftTransactionCriteria and call DataPortal.Fetch, which reaches
 * the private DataPortal_Fetch. That method either formats a SELECT from the criteria's TOP, WHERE
 * and ORDER BY pieces or runs the criteria's stored procedure. It binds the criteria bag as
 * parameters and adds one item per row, with list events held back until loading ends.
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
    public class TAutoDraftTransactionList : DynamicListBase<TAutoDraftTransaction>, IListRecordsetSupport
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
        /// RunLocal avoids a data portal server call; the list is created empty.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Called only through DataPortal.Fetch with a TAutoDraftTransactionCriteria, filling this
        /// instance in place.
        /// </summary>
        private void DataPortal_Fetch(TAutoDraftTransactionCriteria criteria)
        {
            // Stops per-row ListChanged notifications while rows are being added.
            RaiseListChangedEvents = false;

            string sql = string.Empty;

            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
            {
                // {2} places the TOP clause directly after SELECT, before the columns; {0} and {1}
                // follow the table name.
                sql =
                    string.Format(
                        "SELECT {2} [ARTransNumber], [AutoDraftDetailNumber], [AutoDraftHeaderNumber], [CCVerificationNumber], [AutoDraftRefundTrans], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftTransactions] {0} {1}",
                        criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    // Only a non-empty _procName changes the command type; the default remains
                    // text.
                    if (criteria._procName != string.Empty) cmd.CommandType = CommandType.StoredProcedure;

                    // One parameter per assigned criteria property, passed in both the SELECT and
                    // stored procedure paths.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // CSLA's SafeDataReader turns database nulls into default values when each
                    // TAutoDraftTransaction reads its columns.
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                      
                        // Reads ahead once; a result with no rows leaves the list empty.
                        if (dr.Read())
                            do
                            {
                                Add(new TAutoDraftTransaction(dr));
                            } while (dr.Read());
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Casts to TAutoDraftTransactionCriteria, so another criteria type throws
        /// InvalidCastException; a newly fetched list is returned, not this one.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TAutoDraftTransactionList>((TAutoDraftTransactionCriteria) criteria);
        }

        /// <summary>
        ///     Gets the records matching the given criteria.
        /// </summary>
        /// <param name="criteria">Filter, ordering and top-N settings.</param>
        /// <returns>The matching records.</returns>
        public static TAutoDraftTransactionList Get(TAutoDraftTransactionCriteria criteria)
        {
        
            return DataPortal.Fetch<TAutoDraftTransactionList>(criteria);
        }

        /// <summary>
        /// Private so that only the data portal constructs lists; AllowNew makes AddNew call
        /// AddNewCore.
        /// </summary>
        private TAutoDraftTransactionList()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Creates an item through its factory, appends it and returns it for editing.
        /// </summary>
        protected override TAutoDraftTransaction AddNewCore()
        {
            TAutoDraftTransaction item = TAutoDraftTransaction.NewTAutoDraftTransaction();

            if (item == null)
            {
                item = TAutoDraftTransaction.NewTAutoDraftTransaction();
            }

            Add(item);

            return item;
        }

        #endregion

        #region Find Methods
        public static TAutoDraftTransactionList NewList()
        {
            return DataPortal.Create<TAutoDraftTransactionList>();
        }
        /// <summary>
        /// Only ARTransNumber is set, so rows are matched on that one int column.
        /// </summary>
        public static TAutoDraftTransactionList GetByARTransNumber(int aRTransNumber)
        {
            return DataPortal.Fetch<TAutoDraftTransactionList>(new TAutoDraftTransactionCriteria
            {ARTransNumber = aRTransNumber});
        }

        /// <summary>
        /// Nothing assigned, so the bag is empty and no parameters are bound.
        /// </summary>
        public static TAutoDraftTransactionList GetAll()
        {
            return DataPortal.Fetch<TAutoDraftTransactionList>(new TAutoDraftTransactionCriteria());
        }

        /// <summary>
        /// Simply forwards the criteria to TAutoDraftTransaction.Exists.
        /// </summary>
        public static bool Exists(TAutoDraftTransactionCriteria criteria)
        {
            return TAutoDraftTransaction.Exists(criteria);
        }

        #endregion
    }
}

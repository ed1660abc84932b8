/*
 * Loads tRefundsPending rows into an editable list of TRefundsPending items through the CSLA data
 * portal. Static factories build criteria and hand them to the fetch, which either runs the
 * criteria's stored procedure name or composes a SELECT from its TOP, WHERE and ORDER BY parts. In
 * both cases the criteria's bag supplies the SQL parameters, and each row read becomes one item in
 * the list. List change notifications are switched off while rows are added.
 */
using System;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Financial {
    /// <summary>
    /// Represents a collection of TRefundsPending business objects.
    /// </summary>
    [Serializable]
    public partial class TRefundsPendingList : DynamicListBase<TRefundsPending>, IListRecordsetSupport {
        #region Authorization Rules

        /// <summary>
        /// Defines who has access to what.
        /// </summary>
        protected void AddAuthorizationRules() {
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Data Portal Create Method
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create() {
            // do nothing, is object factory
        }

        #region Generated Get

        /// <summary>
        /// Fetch data from database, accepts a criteria
        /// </summary>
        /// <param name="criteria"></param>
        private void DataPortal_Fetch(TRefundsPendingCriteria criteria) {
            // Suppresses one change notification per added item during the bulk load; it is
            // switched back on once loading completes.
            this.RaiseListChangedEvents = false;

            var sql = string.Empty;

            if (criteria._procName != string.Empty) {
                sql = criteria._procName;
            } else {
                // Placeholder order differs from argument order: {2} puts TOP right after SELECT,
                // {0} adds the WHERE text and {1} the ORDER BY text.
                sql = string.Format("SELECT {2} [TransNumber], [Confirmed], [DateConfirmed], [PayableToName], [PayableToAddress1], [PayableToAddress2], [PayableToCity], [PayableToState], [PayableToZIP], [Reason], [dtmodfd], [PolicyID], [OfficeID] FROM [dbo].[tRefundsPending] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            // A new connection is opened for each fetch and disposed when the using block ends.
            using (var connection = new System.Data.SqlClient.SqlConnection(ADOHelper.ConnectionString)) {
                connection.Open();
                using (var command = new System.Data.SqlClient.SqlCommand(sql, connection)) {
                    if (criteria._procName != string.Empty) {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }

                    // Parameters come from the bag in both modes, so a stored procedure receives
                    // one parameter per criteria property that was set.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // Csla's SafeDataReader returns defaults for database nulls; the
                    // read-then-do-while loop adds one item per row, and no rows leaves the list
                    // empty.
                    using (var dr = new SafeDataReader(command.ExecuteReader())) {
                        if (dr.Read()) {
                            do {
                                Add(new TRefundsPending(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }

            this.RaiseListChangedEvents = true;
        }

        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria) {
            // The cast means only TRefundsPendingCriteria instances work here; any other
            // IGeneratedCriteria throws InvalidCastException.
            return DataPortal.Fetch<TRefundsPendingList>((TRefundsPendingCriteria)criteria);
        }

        /// <summary>
        /// Fetches a list by criteria
        /// </summary>
        public static TRefundsPendingList Get(TRefundsPendingCriteria criteria)
        {
            return DataPortal.Fetch<TRefundsPendingList>(criteria);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Private constructor
        /// </summary>
        private TRefundsPendingList() {
            // AllowNew lets bound controls add rows, which goes through AddNewCore.
            this.AllowNew = true;
        }
        #endregion

        #region AddNewCore

        /// <summary>
        /// Builds a new item with the item factory, adds it to this list and returns it to the
        /// caller that requested the new row.
        /// </summary>
        protected override TRefundsPending AddNewCore() {

            var newObject = TRefundsPending.NewTRefundsPending();

            if (newObject == null) {
                newObject = TRefundsPending.NewTRefundsPending();
            }
            this.Add(newObject);
            return newObject;
        }

        #endregion

        #region NewList

        /// <summary>
        /// Creates a new list.Wrapper for the object factory
        /// </summary>
        /// <returns></returns>
        public static TRefundsPendingList NewList() {
            // DataPortal_Create does nothing, so this returns an empty list ready for new items.
            return DataPortal.Create<TRefundsPendingList>();
        }

        #endregion

        #region GetByTransNumber

        public static TRefundsPendingList GetByTransNumber(int transNumber) {
            // The criteria bag holds only TransNumber, so the filter and parameters cover that
            // column alone.
            return DataPortal.Fetch<TRefundsPendingList>(new TRefundsPendingCriteria { TransNumber = transNumber });
        }

        #endregion

        #region GetAll

        /// <summary>
        /// Grabs all rows from the TRefundsPending table
        /// </summary>
        /// <returns>TRefundsPendingList</returns>
        public static TRefundsPendingList GetAll() {
            // No properties are set, so the WHERE text and parameters come from an empty bag.
            return DataPortal.Fetch<TRefundsPendingList>(new TRefundsPendingCriteria());
        }

        #endregion

        #region Exists

        /// <summary>
        /// Checks to see if any records exist in the database given the criteria.
        /// </summary>
        /// <param name="criteria"></param>
        /// <returns>TRefundsPendingList</returns>
        public static bool Exists(TRefundsPendingCriteria criteria) {
            // Delegates to the item type's own existence check with the same criteria.
            return TRefundsPending.Exists(criteria);
        }

        #endregion

        #endregion
    }
}

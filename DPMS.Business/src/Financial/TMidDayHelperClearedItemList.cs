/*
 * Loads rows of [dbo].[tMidDayHelperClearedItems], with the columns ARTransNumber, ARAmount and
 * OfficeID, into an editable CSLA list of TMidDayHelperClearedItem items. Finders pass a
 * TMidDayHelperClearedItemCriteria through DataPortal.Fetch to the private DataPortal_Fetch. That
 * method uses the criteria's TOP, WHERE and ORDER BY pieces, or its stored procedure name, plus
 * its StateBag as parameters, and adds one item per row read. AddNewCore supplies new blank items
 * for AddNew.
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
    public class TMidDayHelperClearedItemList : DynamicListBase<TMidDayHelperClearedItem>, IListRecordsetSupport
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
        /// Kept on the calling side and loads nothing; NewList yields an empty list.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Entered via DataPortal.Fetch with a TMidDayHelperClearedItemCriteria; populates this
        /// list in place.
        /// </summary>
        private void DataPortal_Fetch(TMidDayHelperClearedItemCriteria criteria)
        {
            // Avoids a ListChanged event for every row during the load.
            RaiseListChangedEvents = false;

            string sql = string.Empty;

            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
            {
                // The TOP text ({2}) lands between SELECT and the columns, while WHERE ({0}) and
                // ORDER BY ({1}) follow the table name.
                sql =
                    string.Format(
                        "SELECT {2} [ARTransNumber], [ARAmount], [OfficeID] FROM [dbo].[tMidDayHelperClearedItems] {0} {1}",
                        criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    // Stored procedure mode only when the criteria supplies a procedure name.
                    if (criteria._procName != string.Empty) cmd.CommandType = CommandType.StoredProcedure;

                    // The criteria's StateBag supplies the parameters in both modes.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader yields default values instead of database nulls for each
                    // item's column reads.
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                      
                        // No rows means no Add calls and an empty list.
                        if (dr.Read())
                            do
                            {
                                Add(new TMidDayHelperClearedItem(dr));
                            } while (dr.Read());
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Accepts only a TMidDayHelperClearedItemCriteria; any other type throws
        /// InvalidCastException on the cast. Returns a new list.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TMidDayHelperClearedItemList>((TMidDayHelperClearedItemCriteria) criteria);
        }

        /// <summary>
        ///     Gets the records matching the given criteria.
        /// </summary>
        /// <param name="criteria">Filter, ordering and top-N settings.</param>
        /// <returns>The matching records.</returns>
        public static TMidDayHelperClearedItemList Get(TMidDayHelperClearedItemCriteria criteria)
        {
        
            return DataPortal.Fetch<TMidDayHelperClearedItemList>(criteria);
        }

        /// <summary>
        /// Private constructor so lists come from the data portal; AllowNew routes AddNew to
        /// AddNewCore.
        /// </summary>
        private TMidDayHelperClearedItemList()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets a new item from the item's factory, adds it and returns it.
        /// </summary>
        protected override TMidDayHelperClearedItem AddNewCore()
        {
            TMidDayHelperClearedItem item = TMidDayHelperClearedItem.NewTMidDayHelperClearedItem();

            if (item == null)
            {
                item = TMidDayHelperClearedItem.NewTMidDayHelperClearedItem();
            }

            Add(item);

            return item;
        }

        #endregion

        #region Find Methods
        public static TMidDayHelperClearedItemList NewList()
        {
            return DataPortal.Create<TMidDayHelperClearedItemList>();
        }
        /// <summary>
        /// Passes ARTransNumber as the criteria's only assigned value.
        /// </summary>
        public static TMidDayHelperClearedItemList GetByARTransNumber(int aRTransNumber)
        {
            return DataPortal.Fetch<TMidDayHelperClearedItemList>(new TMidDayHelperClearedItemCriteria
            {ARTransNumber = aRTransNumber});
        }

        /// <summary>
        /// An empty criteria, so nothing is assigned to filter on.
        /// </summary>
        public static TMidDayHelperClearedItemList GetAll()
        {
            return DataPortal.Fetch<TMidDayHelperClearedItemList>(new TMidDayHelperClearedItemCriteria());
        }

        /// <summary>
        /// Forwards the criteria directly to TMidDayHelperClearedItem.Exists.
        /// </summary>
        public static bool Exists(TMidDayHelperClearedItemCriteria criteria)
        {
            return TMidDayHelperClearedItem.Exists(criteria);
        }

        #endregion
    }
}

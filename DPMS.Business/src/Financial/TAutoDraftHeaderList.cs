/*
 * Loads rows of [dbo].[tAutoDraftHeader] into an editable CSLA list of TAutoDraftHeader items. The
 * static finders, GetActiveForFamily among them, fill a TAutoDraftHeaderCriteria and go through
 * DataPortal.Fetch to the private DataPortal_Fetch. That method builds a SELECT from the
 * criteria's TOP, WHERE and ORDER BY text, or uses the criteria's stored procedure name, and binds
 * the criteria bag as parameters. It appends one TAutoDraftHeader per row, with list-change events
 * held back during the load. New blank items come from AddNewCore.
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
    public class TAutoDraftHeaderList : DynamicListBase<TAutoDraftHeader>, IListRecordsetSupport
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
        /// Maps FamilyID onto BillPartyNumber and adds AccountActive = true, so both columns are
        /// filtered; FamilyID 5 matches header rows with BillPartyNumber 5 and AccountActive true.
        /// </summary>
        public static TAutoDraftHeaderList GetActiveForFamily(int FamilyID)
        {
            return Get(new TAutoDraftHeaderCriteria()
            {
                BillPartyNumber = FamilyID,
                AccountActive = true
            });
        }
        /// <summary>
        /// Runs on the calling side and loads nothing, so NewList returns an empty list.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        /// <summary>
        /// Invoked by DataPortal.Fetch with a TAutoDraftHeaderCriteria; fills this list in place.
        /// </summary>
        private void DataPortal_Fetch(TAutoDraftHeaderCriteria criteria)
        {
            // Turned off so the row loop does not raise one ListChanged event per added item.
            RaiseListChangedEvents = false;

            string sql = string.Empty;

            if (criteria._procName != string.Empty)
                sql = criteria._procName;
            else
            {
                // The indexes are not in text order: {2} inserts the TOP clause right after
                // SELECT, {0} and {1} add WHERE and ORDER BY after the table name.
                sql =
                    string.Format(
                        "SELECT {2} [AutoDraftHeaderNumber], [BillPartyNumber], [AutoDraftType], [AccountActive], [NameOnAccount], [InstitutionName], [EFTAcctType], [EFTRoutingNumber], [EFTAccountNumber], [EFTLastFour], [CreditCardNumber], [CreditCardLastFour], [CreditCardExpireDate], [CreditCardCCV], [CreditCardBillAddress1], [CreditCardBillAddress2], [CreditCardBillCity], [CreditCardBillState], [CreditCardZipCode], [CreditCardType], [UserID], [dtmodfd], [OfficeID] FROM [dbo].[tAutoDraftHeader] {0} {1}",
                        criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var cmd = new SqlCommand(sql, connection))
                {
                    // Marks the command as a procedure call only when _procName is set; otherwise
                    // the SELECT runs as text.
                    if (criteria._procName != string.Empty) cmd.CommandType = CommandType.StoredProcedure;

                    // Every assigned criteria property becomes a parameter, whether the command is
                    // the SELECT or a stored procedure.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader substitutes default values for database nulls as each
                    // TAutoDraftHeader reads its columns.
                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                      
                        // The first Read decides whether any rows exist; an empty result leaves
                        // the list empty.
                        if (dr.Read())
                            do
                            {
                                Add(new TAutoDraftHeader(dr));
                            } while (dr.Read());
                    }
                }
            }

            RaiseListChangedEvents = true;
        }

        /// <summary>
        /// Interface entry point for generic callers; any criteria other than
        /// TAutoDraftHeaderCriteria throws InvalidCastException, and a new list is returned.
        /// </summary>
        public IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            return DataPortal.Fetch<TAutoDraftHeaderList>((TAutoDraftHeaderCriteria) criteria);
        }

        /// <summary>
        ///     Gets the records matching the given criteria.
        /// </summary>
        /// <param name="criteria">Filter, ordering and top-N settings.</param>
        /// <returns>The matching records.</returns>
        public static TAutoDraftHeaderList Get(TAutoDraftHeaderCriteria criteria)
        {
        
            // Every finder in this class ends up in DataPortal_Fetch by this same call.
            return DataPortal.Fetch<TAutoDraftHeaderList>(criteria);
        }

        /// <summary>
        /// Private to force creation through the data portal; AllowNew lets AddNew call AddNewCore.
        /// </summary>
        private TAutoDraftHeaderList()
        {
            /* require use of factory methods */
            AllowNew = true;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Builds a fresh item via its factory, adds it to this list and hands it back.
        /// </summary>
        protected override TAutoDraftHeader AddNewCore()
        {
            TAutoDraftHeader item = TAutoDraftHeader.NewTAutoDraftHeader();

            if (item == null)
            {
                item = TAutoDraftHeader.NewTAutoDraftHeader();
            }

            Add(item);

            return item;
        }

        #endregion

        #region Find Methods
        public static TAutoDraftHeaderList NewList()
        {
            return DataPortal.Create<TAutoDraftHeaderList>();
        }
        /// <summary>
        /// Only AutoDraftHeaderNumber goes into the bag, so only that header number is matched.
        /// </summary>
        public static TAutoDraftHeaderList GetByAutoDraftHeaderNumber(int autoDraftHeaderNumber)
        {
            return DataPortal.Fetch<TAutoDraftHeaderList>(new TAutoDraftHeaderCriteria
            {AutoDraftHeaderNumber = autoDraftHeaderNumber});
        }

        /// <summary>
        /// A criteria with nothing assigned leaves the bag empty, so no entries feed the WHERE
        /// clause and no parameters are added.
        /// </summary>
        public static TAutoDraftHeaderList GetAll()
        {
            return DataPortal.Fetch<TAutoDraftHeaderList>(new TAutoDraftHeaderCriteria());
        }

        /// <summary>
        /// Forwards the criteria unchanged to TAutoDraftHeader.Exists.
        /// </summary>
        public static bool Exists(TAutoDraftHeaderCriteria criteria)
        {
            return TAutoDraftHeader.Exists(criteria);
        }

        #endregion
    }
}

/*
 * Provides a read-only list of unresolved treatment rows, fetched from
 * [dbo].[tDentalUnresolvedTreatment] or from a named stored procedure. Every factory goes through
 * DataPortal.FetchChild, which leads to Child_Fetch, so the list is loaded in child mode.
 * Child_Fetch unlocks the list only while it adds one TDentalUnresolvedTreatmentInfo per row, then
 * locks it again. ToTxPlanList converts each loaded item into a TDentalTreatmentPlan.
 */
using DPMS.Business.Interfaces;
using Csla;
using Csla.Data;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public class TDentalUnresolvedTreatmentInfoList : ReadOnlyListBase<TDentalUnresolvedTreatmentInfoList, TDentalUnresolvedTreatmentInfo>
    {
        protected void AddAuthorizationRules()
        { }
        /// <summary>
        /// Only _procName is set, and it is a field rather than a bag entry. The stored procedure
        /// therefore runs with an empty StateBag.
        /// </summary>
        public static TDentalUnresolvedTreatmentInfoList GetUnresolvedTreatment()
        {
            return TDentalUnresolvedTreatmentInfoList.Get(new TDentalUnresolvedTreatmentCriteria { _procName = "usp_tDentalTreatmentPlan_ByUnresolvedTreatments" });
        }
        
        /// <summary>
        /// This is an iterator, so ToTxPlan runs for each item only as the sequence is enumerated,
        /// and again on each new enumeration.
        /// </summary>
        public IEnumerable<TDentalTreatmentPlan> ToTxPlanList()
        {
            foreach (var item in this)
            {
                yield return item.ToTxPlan();
            }
        }


        #region Data Access

        /// <summary>
        /// IsReadOnly is lifted first because Add is refused on a read-only list. It is restored
        /// only after all rows are in.
        /// </summary>
        private void Child_Fetch(TDentalUnresolvedTreatmentCriteria criteria)
        {
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;
            string SqlStatement = string.Empty;

            // The TOP clause is slotted in at {2} before the column list; {0} and {1} follow the
            // FROM as WHERE and ORDER BY.
            if (criteria._procName != string.Empty)
                SqlStatement = criteria._procName;
            else
                SqlStatement = string.Format(@"SELECT {2} [TxApptID], [TxPatsNumber], [TxTooth], [TxNumber], [TxProcNumber], [ProcedureCodeDesc], [ProcedureCode], [ProphyRecall], [ProcedureCodeID], [OCADocsName], [OCADocsInitials], [TxProvider], [TxSurface], [TxStatus], [TxCompletionDate], [TxProposedDate], [TxDate], [TxInitClaimFiled], [TxPreAuthFiled], [TxComments], [TxVisit], [TxAmount], [Patient] FROM [dbo].[tDentalUnresolvedTreatment] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cmd = new SqlCommand(SqlStatement, cn))
                {
                    if (criteria._procName != string.Empty)
                        cmd.CommandType = CommandType.StoredProcedure;

                    // Criteria properties become command parameters whether the text is a SELECT
                    // or a stored procedure name.
                    cmd.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // If no row exists, the list is left empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TDentalUnresolvedTreatmentInfo(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
            // From here on, outside code cannot add or remove items.
            this.IsReadOnly = true;
        }

        /// <summary>
        /// This is loaded as a child, so the caller gets the list without a separate root fetch.
        /// </summary>
        public static TDentalUnresolvedTreatmentInfoList Get(TDentalUnresolvedTreatmentCriteria criteria)
        {
            return DataPortal.FetchChild<TDentalUnresolvedTreatmentInfoList>(criteria);
        }
        
        private TDentalUnresolvedTreatmentInfoList()
        { /* require use of factory method */ }

        /// <summary>
        /// The criteria carry only TxNumber, so just that key becomes a condition.
        /// </summary>
        internal static TDentalUnresolvedTreatmentInfoList GetByTxNumber(int txNumber)
        {
            var crit = new TDentalUnresolvedTreatmentCriteria { TxNumber = txNumber };
            return DataPortal.FetchChild<TDentalUnresolvedTreatmentInfoList>(crit);
        }

        internal static TDentalUnresolvedTreatmentInfoList GetAll()
        {
            // No property is set, so every row in the table is requested.
            return DataPortal.FetchChild<TDentalUnresolvedTreatmentInfoList>(new TDentalUnresolvedTreatmentCriteria());
        }
        public static bool Exists(TDentalUnresolvedTreatmentCriteria criteria)
        {
            return TDentalUnresolvedTreatmentInfo.Exists(criteria);
        }
        #endregion
    }
}

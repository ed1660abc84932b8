/*
 * Loads ageing rows into a read-only CSLA list and labels every row of a family with the oldest
 * ageing bucket that carries a balance. GetAgeing builds criteria naming usp_AgeingUtility with an
 * effective date and passes them to Get, which fetches through DataPortal.FetchChild into
 * Child_Fetch and then runs ProcessResults over the rows. Child_Fetch runs the named procedure
 * when the criteria carry one; otherwise it builds a SELECT from the criteria's where, order and
 * top clauses. Both paths take their parameters from the criteria's StateBag.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Csla;
using Csla.Data;
using System.Data.SqlClient;
using System.Data;
using DPMS.Extensions;
using Csla.Serialization;

namespace DPMS.Business.Financial
{
    [Serializable]
    public class AgeingUtilityInfoList : ReadOnlyListBase<AgeingUtilityInfoList, AgeingUtilityInfo>
    {
        #region Business Methods

        protected void AddAuthorizationRules()
        {
        }


        public static AgeingUtilityInfoList GetAgeing(DateTime EffectiveDate)
        {
            // The procedure name sends Child_Fetch down the stored procedure path.
            AgeingUtilityInfoList List = AgeingUtilityInfoList.Get(
                                      new AgeingUtilityCriteria()
                                      {
                                          _procName = "usp_AgeingUtility",
                                          EffectiveDate = EffectiveDate,
                                      });

            // Get has already run ProcessResults; this second pass recomputes the same labels from
            // the same bucket sums, so the result does not change.
            AgeingUtilityInfoList.ProcessResults(List);
            return List;
        }

        public static AgeingUtilityInfoList Get(AgeingUtilityCriteria criteria)
        {
            // FetchChild calls Child_Fetch on a new list in the same process with these criteria.
            AgeingUtilityInfoList ReturnValue = DataPortal.FetchChild<AgeingUtilityInfoList>(criteria);


            AgeingUtilityInfoList.ProcessResults(ReturnValue);
            return ReturnValue;
        }

        private static void ProcessResults(AgeingUtilityInfoList InfoList)
        {
            //Each family's BillPartyStatus is its oldest ageing bucket that holds a balance.
            foreach (var Group in InfoList.GroupBy(l => l.FamilyID))
            {
                // Rows with the same FamilyID share one status, and a family with no positive
                // bucket sum is labelled "Current"; an empty list has no groups, so nothing is
                // labelled.
                String BillPartyStatus = String.Empty;
                // Buckets are summed over all of a family's rows and checked from oldest to
                // newest, and only a sum above zero counts; for example, rows with Bucket90Day 40
                // and -40 sum to 0, so if Bucket60Day holds 25 on either row the family becomes
                // "60 Days".
                if (Group.Sum(x => x.Bucket120Day) > 0)
                    BillPartyStatus = "120 Days";
                else if (Group.Sum(x => x.Bucket90Day) > 0)
                    BillPartyStatus = "90 Days";
                else if (Group.Sum(x => x.Bucket60Day) > 0)
                    BillPartyStatus = "60 Days";
                else if (Group.Sum(x => x.Bucket30Day) > 0)
                    BillPartyStatus = "30 Days";
                else
                    BillPartyStatus = "Current";

                foreach (var item in Group)
                {
                    // Every row of the family gets the family's status, including rows that have
                    // no balance of their own.
                    item.BillPartyStatus = BillPartyStatus;
                }
            }
        }

        #endregion

        #region Factory Methods

        private void Child_Fetch(AgeingUtilityCriteria criteria)
        {
            // Add needs the list to be writable, and turning off list-change events stops each
            // added row from raising a notification; both settings are restored after the reader
            // is done.
            this.IsReadOnly = false;
            this.RaiseListChangedEvents = false;

            String sql = String.Empty;
            // With no procedure name, the SELECT text is assembled from the criteria, with the top
            // clause placed right after SELECT.
            if (criteria._procName != String.Empty)
            {
                sql = criteria._procName;
            }
            else
            {
                sql = String.Format("SELECT {2} [TxApptID], [TxPatsNumber], [TxTooth], [TxNumber], [TxProcNumber], [ProcedureCodeDesc], [ProcedureCode], [ProphyRecall], [ProcedureCodeID], [OCADocsName], [OCADocsInitials], [TxProvider], [TxSurface], [TxStatus], [TxCompletionDate], [TxProposedDate], [TxDate], [TxInitClaimFiled], [TxPreAuthFiled], [TxComments], [TxVisit], [TxAmount], [Patient] FROM [dbo].[tDentalUnresolvedTreatment] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());
            }
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand(sql, cn))
                {
                    if (criteria._procName != String.Empty)
                    {
                        cm.CommandType = CommandType.StoredProcedure;
                    }
                    // Both paths bind the same StateBag parameters, so their names must match what
                    // the procedure or the where clause expects.
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        // Each row read becomes one AgeingUtilityInfo; an empty result leaves the
                        // list empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new AgeingUtilityInfo(dr));
                            }
                            while (dr.Read());
                        }
                    }
                }
            }
            this.RaiseListChangedEvents = true;
            this.IsReadOnly = true;
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates a new <see cref="AgeingUtilityInfoList" /> collection.
        /// </summary>
        private AgeingUtilityInfoList()
        { /* Require use of factory method */ }

        #endregion

        #region Factory Methods
        public static AgeingUtilityInfoList GetByAgeingUtilityID(int ageingUtilityID)
        {
            // Uses DataPortal.Fetch rather than FetchChild, so unlike Get these results do not
            // pass through ProcessResults.
            return DataPortal.Fetch<AgeingUtilityInfoList>(new AgeingUtilityCriteria { AgeingUtilityID = ageingUtilityID });
        }

        /// <summary>
        /// Factory method. Loads a <see cref="AgeingUtilityInfoList" /> collection.
        /// </summary>
        /// <returns>A reference to the fetched <see cref="AgeingUtilityInfoList" /> collection.</returns>
        public static AgeingUtilityInfoList GetAll()
        {
            return DataPortal.Fetch<AgeingUtilityInfoList>(new AgeingUtilityCriteria());
        }

        public static Boolean Exists(AgeingUtilityCriteria criteria)
        {
            // Delegates to AgeingUtilityInfo.Exists with the same criteria.
            return AgeingUtilityInfo.Exists(criteria);
        }
        #endregion
    }
}

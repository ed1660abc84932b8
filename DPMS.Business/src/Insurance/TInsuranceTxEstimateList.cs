/*
 * Loads insurance treatment estimate rows into a bindable CSLA list, either through a named stored
 * procedure or through a generated SELECT over tInsuranceTxEstimate. GetByTxNumberArray writes a
 * WHERE text over EstTxNumber, and the other factories set typed criteria fields. All of them go
 * through the data portal, which runs DataPortal_Fetch to add one child per returned row. NewList
 * instead runs DataPortal_Create locally and returns an empty list.
 */
namespace DPMS.Business.Insurance {
    using System.Collections;
    using Csla;
    using Csla.Data;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using System.Linq;
    using DPMS.Business.Interfaces;
    
    [Serializable]
    public class TInsuranceTxEstimateList : DynamicListBase<TInsuranceTxEstimate>
, IListRecordsetSupport
    {
/// <summary>
/// An empty array returns an empty list, because "IN ()" would be invalid SQL. The array {10, 11}
/// gives "WHERE EstTxNumber IN (10,11)".
/// </summary>
public static TInsuranceTxEstimateList GetByTxNumberArray(int[] list)
        {
if (list.Count() == 0)
{
return NewList();
}
return Get(new TInsuranceTxEstimateCriteria { WhereClause = string.Format("WHERE EstTxNumber IN ({0})", string.Join<int>(",", list)) });
        }

        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal means NewList builds its empty list on the calling side without a database
        /// call.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TInsuranceTxEstimateCriteria criteria)
        {
            // Per-item change events are paused during the load and re-enabled at the end.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // A procedure name on the criteria selects the stored procedure path and skips the
            // generated SELECT.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // The top-N text fills the slot right after SELECT; the where and order-by text
                // come after the table name.
                sqlCommand = string.Format("SELECT {2} [EstAutoID], [EstTARNumber], [EstTxNumber], [EstPolicyID], [EstInsCovAmt], [EstPercentBenefit], [EstInsOverMax], [EstPatsDeductible], [EstDenied], [EstCoPay], [dtmodfd], [EstExpectedOverRidden], [EstAmtExpected], [OfficeID] FROM [dbo].[tInsuranceTxEstimate] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

            }
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                using (SqlCommand command = new SqlCommand(sqlCommand, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // The state bag supplies parameters on both paths.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Zero rows leaves an empty list rather than null.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TInsuranceTxEstimate(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// The criteria is cast to the estimate criteria type; a criteria of another type throws
/// InvalidCastException.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceTxEstimateList>((TInsuranceTxEstimateCriteria)criteria);
        }
public static TInsuranceTxEstimateList Get(TInsuranceTxEstimateCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceTxEstimateList>(criteria);
        }

#region Constructor
        private TInsuranceTxEstimateList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// Called by a binding AddNew: it creates an estimate through the child factory and appends
        /// it before returning it.
        /// </summary>
        protected override TInsuranceTxEstimate AddNewCore()
        {
            TInsuranceTxEstimate d = TInsuranceTxEstimate.NewTInsuranceTxEstimate();
            if ((object)d == null)
                d = TInsuranceTxEstimate.NewTInsuranceTxEstimate();

            Add(d);
            return d;
        }

        public static TInsuranceTxEstimateList NewList()
        {
            return DataPortal.Create<TInsuranceTxEstimateList>();
        }
public static TInsuranceTxEstimateList GetByEstAutoID(
int estAutoID)
{
return DataPortal.Fetch<TInsuranceTxEstimateList>(new TInsuranceTxEstimateCriteria() {
EstAutoID = estAutoID
});
}
/// <summary>
/// Sends a criteria object with no filter fields assigned.
/// </summary>
public static TInsuranceTxEstimateList GetAll()
        {
return DataPortal.Fetch<TInsuranceTxEstimateList>(new TInsuranceTxEstimateCriteria());
        }
        /// <summary>
        /// Forwards to the child type's Exists, which does not load a list.
        /// </summary>
        public static bool Exists(TInsuranceTxEstimateCriteria criteria)
        {
            return TInsuranceTxEstimate.Exists(criteria);
        }
#endregion
    }
}

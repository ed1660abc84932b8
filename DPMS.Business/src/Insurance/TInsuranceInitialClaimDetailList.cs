/*
 * Loads initial claim detail rows into a bindable CSLA list, either through a named stored
 * procedure or through a generated SELECT over tInsuranceInitialClaimDetails. Each static factory
 * turns its arguments into a criteria object and calls Get or DataPortal.Fetch. The data portal
 * then builds the private list and runs DataPortal_Fetch, which adds one child per row. Some
 * factories return NewList without touching the database when there is nothing to look up: a
 * missing bill party or an empty number array. Others copy nullable keys into the criteria only
 * when they have a value, so an omitted key leaves that criteria field unassigned.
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
    public class TInsuranceInitialClaimDetailList : DynamicListBase<TInsuranceInitialClaimDetail>
, IListRecordsetSupport
    {
/// <summary>
/// A null bill party short-circuits to an empty list. Otherwise the family procedure runs with the
/// value placed in the state bag under the key BillPartyNumber, which DataPortal_Fetch turns into
/// command parameters.
/// </summary>
public static TInsuranceInitialClaimDetailList GetForFamily(int? BillPartyNumber)
        {
            if (!BillPartyNumber.HasValue)
            {
                return NewList();
            }
            TInsuranceInitialClaimDetailCriteria criteria = new TInsuranceInitialClaimDetailCriteria
            {
                _procName = "usp_tInsuranceInitialClaimDetails_ByFamily",
                StateBag = { { "BillPartyNumber", BillPartyNumber } }
            };
            return Get(criteria);
        }
public static TInsuranceInitialClaimDetailList GetByTxNumber(int TxNumber)
        {
return Get(new TInsuranceInitialClaimDetailCriteria { ProcedureTxNumber = TxNumber });
        }
/// <summary>
/// An empty array returns an empty list, because an IN list with no values would not be valid SQL.
/// For {5, 7, 9} the where text becomes "WHERE ProcedureTxNumber IN (5,7,9)".
/// </summary>
public static TInsuranceInitialClaimDetailList GetByTxNumberArray(int[] list)
        {
if (list.Count() == 0)
{
return NewList();
}
// The numbers are joined into the WHERE text itself, not passed as parameters.
return Get(new TInsuranceInitialClaimDetailCriteria { WhereClause = string.Format("WHERE ProcedureTxNumber IN ({0})", string.Join<int>(",", list)) });
        }
/// <summary>
/// Same shape as the transaction lookup, but keyed on ProcedureClaimNum; for {12, 40} the text
/// becomes "WHERE ProcedureClaimNum IN (12,40)".
/// </summary>
public static TInsuranceInitialClaimDetailList GetByClaimNumberArray(int[] list)
        {
if (list.Count() == 0)
{
return NewList();
}
return Get(new TInsuranceInitialClaimDetailCriteria { WhereClause = string.Format("WHERE ProcedureClaimNum IN ({0})", string.Join<int>(",", list)) });
        }
public static TInsuranceInitialClaimDetailList GetByClaimNumber(int ClaimNumber)
        {
return Get(new TInsuranceInitialClaimDetailCriteria { ProcedureClaimNum = ClaimNumber });
        }

        /// <summary>
        /// RunLocal keeps creation on the caller's side, which gives NewList an empty list without
        /// a database round trip.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TInsuranceInitialClaimDetailCriteria criteria)
        {
            // Suppresses per-row change notifications while rows are added; they are re-enabled at
            // the end of the method.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // With a procedure name set, the command text is just that name, and the CommandType
            // switch below makes it run as a procedure.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
// The top-N clause fills the slot right after SELECT, and the where and order-by clauses follow
// the table name.
sqlCommand = string.Format("SELECT {2} [DetailID], [ProcedureClaimNum], [ARTransNumber], [ApplyToARTrans], [ProcedureTxNumber], [ARRefType], [ARRef], [ProcedureOrder], [ProcedureID], [ProcedureCode], [ProcedureAmount], [ProcedureDate], [Deductible], [AmtExpected], [CoverageOverride], [PaymentReceived], [AmtReceived], [DateReceived], [dtmodfd], [uploaded], [ClaimProcedureDenied], [InsCoveredAmt], [InsCovOverMax], [NotPayableReason], [NotPayableComments], [PreAuthCode], [CoPayAmount], [FilingPolicyType], [TotBalanceDue], [ExpectedOverRidden], [LastUpdateUser], [TOCBenefitPercent], [TOCInsuranceRemaining], [TOCWriteOffAmount], [FormerAmtExpected], [NonFeeSchedDiscount], [FeeScheduleID], [BenefitPercent], [OfficeID] FROM [dbo].[tInsuranceInitialClaimDetails] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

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
                    // State bag entries become parameters whether the command is a procedure or a
                    // generated SELECT.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // An empty result skips the loop and leaves the list with zero items.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TInsuranceInitialClaimDetail(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// Implements the interface entry point by casting to the detail criteria type; a criteria of
/// another type throws InvalidCastException.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>((TInsuranceInitialClaimDetailCriteria)criteria);
        }
public static TInsuranceInitialClaimDetailList Get(TInsuranceInitialClaimDetailCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(criteria);
        }

#region Constructor
        private TInsuranceInitialClaimDetailList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// Builds the row that a bound grid asks for via AddNew, adds it to this list, and returns
        /// it.
        /// </summary>
        protected override TInsuranceInitialClaimDetail AddNewCore()
        {
            TInsuranceInitialClaimDetail d = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
            if ((object)d == null)
                d = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();

            Add(d);
            return d;
        }

        public static TInsuranceInitialClaimDetailList NewList()
        {
            return DataPortal.Create<TInsuranceInitialClaimDetailList>();
        }
public static TInsuranceInitialClaimDetailList GetByDetailID(
int detailID)
{
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(new TInsuranceInitialClaimDetailCriteria() {
DetailID = detailID
});
}
/// <summary>
/// The filing policy type is always set, but each nullable key is copied only when present. For
/// example, (null, 1, 88) assigns only FilingPolicyType = 1 and ProcedureClaimNum = 88.
/// </summary>
public static TInsuranceInitialClaimDetailList GetByARTransNumberFilingPolicyTypeProcedureClaimNum(
int? aRTransNumber, short filingPolicyType, int? procedureClaimNum)
{
					TInsuranceInitialClaimDetailCriteria criteria = new TInsuranceInitialClaimDetailCriteria();
					criteria.FilingPolicyType = filingPolicyType;
					if (aRTransNumber != null)
						criteria.ARTransNumber = aRTransNumber.Value;
if (procedureClaimNum != null)
						criteria.ProcedureClaimNum = procedureClaimNum.Value;
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(criteria);
}
/// <summary>
/// A null claim number leaves the criteria with no field assigned at all.
/// </summary>
public static TInsuranceInitialClaimDetailList GetByProcedureClaimNum(
int? procedureClaimNum)
{
					TInsuranceInitialClaimDetailCriteria criteria = new TInsuranceInitialClaimDetailCriteria();
if (procedureClaimNum != null)
						criteria.ProcedureClaimNum = procedureClaimNum.Value;
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(criteria);
}
/// <summary>
/// Either key may be null. With (501, null), only ProcedureTxNumber = 501 is assigned.
/// </summary>
public static TInsuranceInitialClaimDetailList GetByProcedureTxNumberApplyToARTrans(
int? procedureTxNumber, int? applyToARTrans)
{
					TInsuranceInitialClaimDetailCriteria criteria = new TInsuranceInitialClaimDetailCriteria();
					if (procedureTxNumber != null)
						criteria.ProcedureTxNumber = procedureTxNumber.Value;
					if (applyToARTrans != null)
						criteria.ApplyToARTrans = applyToARTrans.Value;
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(criteria);
}
public static TInsuranceInitialClaimDetailList GetByARTransNumber(
int? aRTransNumber)
{
					TInsuranceInitialClaimDetailCriteria criteria = new TInsuranceInitialClaimDetailCriteria();
					if (aRTransNumber != null)
						criteria.ARTransNumber = aRTransNumber.Value;
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(criteria);
}
/// <summary>
/// Sends a criteria object with no filter fields assigned.
/// </summary>
public static TInsuranceInitialClaimDetailList GetAll()
        {
return DataPortal.Fetch<TInsuranceInitialClaimDetailList>(new TInsuranceInitialClaimDetailCriteria());
        }
        /// <summary>
        /// Delegates to the child type's static Exists without loading a list.
        /// </summary>
        public static bool Exists(TInsuranceInitialClaimDetailCriteria criteria)
        {
            return TInsuranceInitialClaimDetail.Exists(criteria);
        }
#endregion
    }
}

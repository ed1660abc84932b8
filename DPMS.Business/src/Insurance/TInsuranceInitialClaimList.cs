/*
 * Loads initial insurance claim headers into a bindable CSLA list that the data portal fills in
 * DataPortal_Fetch, either from a named stored procedure or from a generated SELECT over
 * tInsuranceInitialClaim. The static factories map their arguments onto criteria fields, a state
 * bag entry or a WHERE text, then fetch through the portal. GetForFamily and GetByClaimNumberArray
 * can return NewList without a database call when there is nothing to look up. AddNewCore lets
 * bound views append new claims.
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
    public class TInsuranceInitialClaimList : DynamicListBase<TInsuranceInitialClaim>
, IListRecordsetSupport
    {
/// <summary>
/// A missing bill party returns an empty list. Otherwise the family procedure is called, with the
/// argument stored under the state bag key BillPartyNumber; that key, not the parameter name of
/// this method, is what reaches the command.
/// </summary>
public static TInsuranceInitialClaimList GetForFamily(int? BillPartyPatsNumber)
        {
            if (!BillPartyPatsNumber.HasValue)
            {
                return NewList();
            }
            TInsuranceInitialClaimCriteria criteria = new TInsuranceInitialClaimCriteria
            {
                _procName = "usp_tInsuranceInitialClaim_ByFamily",
                StateBag = { { "BillPartyNumber", BillPartyPatsNumber } }
            };
            return Get(criteria); ;
        }
/// <summary>
/// An empty array returns early because "IN ()" is not valid SQL. The array {3, 4} produces "WHERE
/// ClaimNumber IN (3,4)".
/// </summary>
public static TInsuranceInitialClaimList GetByClaimNumberArray(int[] list)
        {
if (list.Count() == 0)
{
return NewList();
}
return Get(new TInsuranceInitialClaimCriteria { WhereClause = string.Format("WHERE ClaimNumber IN ({0})", string.Join<int>(",", list)) });
        }
/// <summary>
/// Filters on the PrimaryInsPol field only, so secondary-policy matches are not included.
/// </summary>
public static TInsuranceInitialClaimList GetByPrimaryPolicy(int PolicyID)
        {
return Get(new TInsuranceInitialClaimCriteria { PrimaryInsPol = PolicyID });
        }

        /// <summary>
        /// RunLocal means an empty list is built on the calling side, without a database round
        /// trip.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TInsuranceInitialClaimCriteria criteria)
        {
            // Per-row list-change notifications stay off while rows load and are restored after
            // the connection closes.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // A procedure name on the criteria replaces the generated SELECT entirely.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
// Format slot {2} holds the top-N text right after SELECT; {0} and {1} hold the where and order-by
// text after the table name.
sqlCommand = string.Format("SELECT {2} [ClaimNumber], [PatsNumber], [CoverageID], [FilingDateTime], [FileType], [OriginalClaim], [PrimaryInsPol], [SecondaryInsPol], [TreatmentMethod], [SignatureOnFile], [DiagnosticClass], [DiagnosticOB], [DiagnosticOJ], [DiagnosticMD], [DiagnosticMX], [OptionPaymentMonth], [OptionPaymentAmount], [FinalContinuationAmt], [ShowInsStamp], [PlaceOfTreatment], [Provider], [IncludeXray], [NumberOfXRay], [ProsFirstPlace], [ProsFirstDate], [Injury], [InjuryDesc], [Accident], [AccidentDesc], [IBDate], [dtmodfd], [TypeOfFiling], [ClaimStatus], [AcceptAssignment], [WorkRelated], [CurrentIllnessDate], [SimilarIllnessDate], [WorkInabilityStart], [WorkInabilityEnd], [ReferringProvider], [HospitalStart], [HospitalEnd], [OutsideLab], [OutsideLabCharge], [FacilityID], [PreAuthID], [OrthoClaimInDental], [ClaimVersion], [Note], [OfficeID], [AccidentState] FROM [dbo].[tInsuranceInitialClaim] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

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
                    // The state bag supplies parameters on both the procedure path and the SELECT
                    // path.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // If no row is read, nothing is added and the list stays empty.
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TInsuranceInitialClaim(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// Interface-based fetch: the cast throws InvalidCastException for any criteria other than
/// TInsuranceInitialClaimCriteria, and a new list is returned.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceInitialClaimList>((TInsuranceInitialClaimCriteria)criteria);
        }
public static TInsuranceInitialClaimList Get(TInsuranceInitialClaimCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceInitialClaimList>(criteria);
        }

#region Constructor
        private TInsuranceInitialClaimList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// Creates a new claim from the child factory, appends it and returns it, so AddNew on a
        /// bound list shows the new row immediately.
        /// </summary>
        protected override TInsuranceInitialClaim AddNewCore()
        {
            TInsuranceInitialClaim d = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            if ((object)d == null)
                d = TInsuranceInitialClaim.NewTInsuranceInitialClaim();

            Add(d);
            return d;
        }

        public static TInsuranceInitialClaimList NewList()
        {
            return DataPortal.Create<TInsuranceInitialClaimList>();
        }
public static TInsuranceInitialClaimList GetByClaimNumber(
int claimNumber)
{
return DataPortal.Fetch<TInsuranceInitialClaimList>(new TInsuranceInitialClaimCriteria() {
ClaimNumber = claimNumber
});
}
/// <summary>
/// All three fields are assigned, so a match needs the claim number, file type and status together.
/// </summary>
public static TInsuranceInitialClaimList GetByClaimNumberFileTypeClaimStatus(
int claimNumber, int fileType, byte claimStatus)
{
return DataPortal.Fetch<TInsuranceInitialClaimList>(new TInsuranceInitialClaimCriteria() {
ClaimNumber = claimNumber, FileType=fileType, ClaimStatus=claimStatus
});
}
public static TInsuranceInitialClaimList GetByPatsNumber(
int patsNumber)
{
return DataPortal.Fetch<TInsuranceInitialClaimList>(new TInsuranceInitialClaimCriteria() {
PatsNumber = patsNumber
});
}
public static TInsuranceInitialClaimList GetByPatsNumberClaimNumber(
int patsNumber, int claimNumber)
{
return DataPortal.Fetch<TInsuranceInitialClaimList>(new TInsuranceInitialClaimCriteria() {
PatsNumber = patsNumber, ClaimNumber=claimNumber
});
}
/// <summary>
/// Sends a criteria object with no filter fields assigned.
/// </summary>
public static TInsuranceInitialClaimList GetAll()
        {
return DataPortal.Fetch<TInsuranceInitialClaimList>(new TInsuranceInitialClaimCriteria());
        }
        /// <summary>
        /// Answers through the child type's static Exists; no list is loaded.
        /// </summary>
        public static bool Exists(TInsuranceInitialClaimCriteria criteria)
        {
            return TInsuranceInitialClaim.Exists(criteria);
        }
#endregion
    }
}

/*
 * Loads insurance money type rows, each an ID and a type value, into a bindable CSLA list filled
 * by the data portal. DataPortal_Fetch runs either a named stored procedure or a SELECT built from
 * the criteria's clauses, and adds one child per row read. The factories either fetch by the
 * string InsuranceMoneyID, fetch everything, or create an empty list locally.
 */
namespace DPMS.Business.Insurance {
    using System.Collections;
    using Csla;
    using Csla.Data;
    using System;
    using System.Data.SqlClient;
    using System.Data;
    using DPMS.Business.Interfaces;
    
    [Serializable]
    public class TInsuranceMoneyTypeList : DynamicListBase<TInsuranceMoneyType>
, IListRecordsetSupport
    {
        protected void AddAuthorizationRules()
        {
        }

        /// <summary>
        /// RunLocal keeps creation on the caller's side, so NewList gives an empty list without a
        /// database round trip.
        /// </summary>
        [RunLocal]
        protected void DataPortal_Create()
        {
        }

        private void DataPortal_Fetch(TInsuranceMoneyTypeCriteria criteria)
        {
            // Notifications are muted while rows are added and restored once loading is done.
            RaiseListChangedEvents = false;
            string sqlCommand = string.Empty;
            // A procedure name set on the criteria is used as the command text instead of the
            // generated SELECT.
            if (criteria._procName != string.Empty)
            {
                sqlCommand = criteria._procName;
            }
            else
            {
                // The top-N text goes in slot {2} right after SELECT; the where and order-by text
                // follow the table name.
                sqlCommand = string.Format("SELECT {2} [InsuranceMoneyID], [InsuranceMoneyType] FROM [dbo].[tInsuranceMoneyType] {0} {1}", criteria.GetWhereClause(), criteria.GetOrderByClause(), criteria.GetTopNClause());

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
                    // Criteria state bag values become command parameters on either path.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));

                    // SafeDataReader returns default values instead of DBNull when children read
                    // null columns.
                    using (var dr = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        if (dr.Read())
                        {
                            do
                            {
                                Add(new TInsuranceMoneyType(dr));
                            } while (dr.Read());
                        }
                    }
                }
            }
            RaiseListChangedEvents = true;
        }
/// <summary>
/// Casts interface criteria to the money type criteria; any other type throws InvalidCastException.
/// </summary>
public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceMoneyTypeList>((TInsuranceMoneyTypeCriteria)criteria);
        }
public static TInsuranceMoneyTypeList Get(TInsuranceMoneyTypeCriteria criteria)
        {
return DataPortal.Fetch<TInsuranceMoneyTypeList>(criteria);
        }

#region Constructor
        private TInsuranceMoneyTypeList() : base()
        {
            AllowNew = true;
        }
#endregion

#region Factory Methods
        /// <summary>
        /// Supplies the row for a binding AddNew call and adds it to the list before returning it.
        /// </summary>
        protected override TInsuranceMoneyType AddNewCore()
        {
            TInsuranceMoneyType d = TInsuranceMoneyType.NewTInsuranceMoneyType();
            if ((object)d == null)
                d = TInsuranceMoneyType.NewTInsuranceMoneyType();

            Add(d);
            return d;
        }

        public static TInsuranceMoneyTypeList NewList()
        {
            return DataPortal.Create<TInsuranceMoneyTypeList>();
        }
/// <summary>
/// The key here is a string, unlike the integer keys of the other insurance lists.
/// </summary>
public static TInsuranceMoneyTypeList GetByInsuranceMoneyID(
string insuranceMoneyID)
{
return DataPortal.Fetch<TInsuranceMoneyTypeList>(new TInsuranceMoneyTypeCriteria() {
InsuranceMoneyID = insuranceMoneyID
});
}
public static TInsuranceMoneyTypeList GetAll()
        {
return DataPortal.Fetch<TInsuranceMoneyTypeList>(new TInsuranceMoneyTypeCriteria());
        }
        /// <summary>
        /// Existence is checked by the child type without loading the list.
        /// </summary>
        public static bool Exists(TInsuranceMoneyTypeCriteria criteria)
        {
            return TInsuranceMoneyType.Exists(criteria);
        }
#endregion
    }
}

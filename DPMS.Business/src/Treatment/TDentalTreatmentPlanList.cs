/*
 * Declares TDentalTreatmentPlanList and its fetch logic, which reads tDentalTreatmentPlan rows
 * into TDentalTreatmentPlan items. Factories select plans by family, appointment, patient, recall,
 * unresolved status or arrays of ids. Each builds a TDentalTreatmentPlanCriteria and goes through
 * Get, and from there through DataPortal.Fetch to DataPortal_Fetch. DataPortal_Fetch runs a named
 * stored procedure or a SELECT of the fixed plan columns, adds one item per row, re-enables change
 * events and then calls OnFetched, which sets the sort dates. The array factories return an empty
 * list from NewList without a query when given no ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Csla;
using Csla.Data;
using DPMS.Business.Interfaces;

namespace DPMS.Business.Treatment
{
    [Serializable]
    public partial class TDentalTreatmentPlanList : DynamicListBase<TDentalTreatmentPlan>, IListRecordsetSupport
    {

        #region Authorization Rules

        /// <summary>Add additional authorization rules.</summary>
        protected void AddAuthorizationRules()
        {
        }
        #endregion

        #region Factory Methods

        /// <summary>Fetch all TDentalTreatmentPlan records for a particular Family. </summary>
        public static TDentalTreatmentPlanList GetForFamily(int BillPartyPatsNumber)

        {

            // Loads through a stored procedure rather than a generated SELECT. The family number
            // is added to the StateBag, which becomes the procedure's BillPartyNumber parameter.
            TDentalTreatmentPlanCriteria s;
            s = new TDentalTreatmentPlanCriteria();
            s._procName = "usp_tDentalTreatmentPlan_ByFamily";
            s.StateBag.Add("BillPartyNumber", BillPartyPatsNumber);
            return Get(s);
        }

        /// <summary>Retrieve list of Treatment for a specific appointment</summary>
		public static TDentalTreatmentPlanList GetByApptId(int ApptId, int PatsNumber)
        {
            // Both the patient and the appointment are set on the criteria, so plans for that
            // appointment belonging to another patient are not returned.
            return Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatsNumber, TxApptID = ApptId });
        }

        public static TDentalTreatmentPlanList GetByPatsNumber(int PatsNumber)
        {
            return Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatsNumber });
        }

        public static TDentalTreatmentPlanList GetByPatsNumberAll(int PatsNumber)
        {
            return Get(new TDentalTreatmentPlanCriteria { TxPatsNumber = PatsNumber });
        }

        public static TDentalTreatmentPlanList GetByRecallId(int RecallId)
        {
            // Only the recall id is set, so plans from any patient that carry this recall id are
            // returned.
            return Get(new TDentalTreatmentPlanCriteria { TxRecallID = RecallId });
        }

        public static TDentalTreatmentPlanList GetUnresolvedTreatment()
        {
            // Setting only the procedure name makes DataPortal_Fetch run that procedure with an
            // empty parameter set from the StateBag.
            return Get(new TDentalTreatmentPlanCriteria { _procName = "usp_tDentalTreatmentPlan_ByUnresolvedTreatments" });
        }

        public static TDentalTreatmentPlanList GetByTxNumberArray(int[] list)
        {
            // An empty array returns an empty list with no query, since joining no ids would build
            // the invalid clause IN (). A null array throws when Length is read.
            if (list.Length == 0)
            {
                return NewList();
            }
            // Integer ids are comma-joined, so {5, 9} produces WHERE TxNumber IN (5,9). This
            // clause is stored on the criteria for the generated SELECT.
            string whereClause = $"WHERE TxNumber IN ({string.Join(",", list)})";
            TDentalTreatmentPlanCriteria criteria = new TDentalTreatmentPlanCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        public static TDentalTreatmentPlanList GetByTxNumberEnumerable(IEnumerable<int> list)
        {
            // Any() enumerates the sequence once here, and string.Join enumerates it again below.
            // A sequence that yields different items each time could give different results.
            if (!list.Any())
            {
                return NewList();
            }
            string whereClause = $"WHERE TxNumber IN ({string.Join(",", list)})";
            TDentalTreatmentPlanCriteria criteria = new TDentalTreatmentPlanCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        public static TDentalTreatmentPlanList GetByApptIDArray(int[] list)
        {
            if (list.Length == 0)
            {
                return NewList();
            }
            // Works like GetByTxNumberArray, but matches the TxApptID column.
            string whereClause = $"WHERE TxApptID IN ({string.Join(",", list)})";
            TDentalTreatmentPlanCriteria criteria = new TDentalTreatmentPlanCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        public static TDentalTreatmentPlanList GetByTxProcNumberArray(int[] list)
        {
            if (list.Length == 0)
            {
                return NewList();
            }
            // Works like GetByTxNumberArray, but matches the TxProcNumber column.
            string whereClause = $"WHERE TxProcNumber IN ({string.Join(",", list)})";
            TDentalTreatmentPlanCriteria criteria = new TDentalTreatmentPlanCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        public static TDentalTreatmentPlanList GetByRecallNumberArray(int[] list)
        {
            if (list.Length == 0)
            {
                return NewList();
            }
            // The array holds recall ids, which are matched against the TxRecallID column.
            string whereClause = $"WHERE TxRecallID IN ({string.Join(",", list)})";
            TDentalTreatmentPlanCriteria criteria = new TDentalTreatmentPlanCriteria();
            criteria.WhereClause = whereClause;
            return Get(criteria);
        }

        #endregion

        #region Data Access

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal. Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>

        [RunLocal]
        protected void DataPortal_Create()
        {

        }

        /// <summary>Load factory data.</summary>
        /// <remarks>This method is called by the CSLA .NET data portal.  Overrides to provide more sophisticated DataPortal_Fetch operations.</remarks>
        /// <param name="criteria">Object of type <see cref="TDentalTreatmentPlanCriteria" /> containing the arguments to the implementation of the DataPortal_Fetch operation.</param>
        private void DataPortal_Fetch(TDentalTreatmentPlanCriteria criteria)
        {
            // Notifications are suspended while rows load and turned back on before OnFetched
            // runs.
            this.RaiseListChangedEvents = false;
            string SQLQuery = string.Empty;
            // A procedure name on the criteria becomes the command text. Otherwise the SELECT
            // lists the plan columns explicitly, and only TOP, WHERE and ORDER BY depend on the
            // criteria.
            if (criteria._procName != string.Empty)
            {
                SQLQuery = criteria._procName;
            }
            else
            {
                SQLQuery = $"SELECT {criteria.GetTopNClause()} " +
                           "[TxNumber], " +
                           "[TxPatsNumber], " +
                           "[TxProcNumber], " +
                           "[TxDate], " +
                           "[TxStatus], " +
                           "[TxTooth], " +
                           "[TxSurface], " +
                           "[TxProvider], " +
                           "[TxVisit], " +
                           "[TxProposedDate], " +
                           "[TxComments], " +
                           "[TxAmount], " +
                           "[TxColor], " +
                           "[TxApptID], " +
                           "[TxRecallID], " +
                           "[TxPreAuthFiled], " +
                           "[TxInitClaimFiled], " +
                           "[TxCompletionDate], " +
                           "[dtmodfd], " +
                           "[TxEPSDT], " +
                           "[TxIsEmergency], " +
                           "[TxQuantity], " +
                           "[SuspendClaim], " +
                           "[TxFollowUp], " +
                           "[TxModifier1], " +
                           "[TxModifier2], " +
                           "[TxModifier3], " +
                           "[TxUserID], " +
                           "[TxFacilityId], " +
                           "[TxFollowUpUserID], " +
                           "[TxFollowUpCompleteDate], " +
                           "[InsuranceCategory], " +
                           "[PreAuthID], " +
                           "[PreAuthDenied], " +
                           "[EncounterId], " +
                           "[LabCharge], " +
                           "[ReferringPhysician], " +
                           "[TxInsComments], " +
                           "[TxDentalReference], " +
                           "[PrescriptionID], " +
                           "[OfficeID] " +
                           "FROM [dbo].[tDentalTreatmentPlan] " +
                           $"{criteria.GetWhereClause()} " +
                           $"{criteria.GetOrderByClause()}";
            }

            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(SQLQuery, connection))
                {
                    if (criteria._procName != string.Empty)
                    {
                        // Without this setting, the procedure name would be executed as plain SQL
                        // text.
                        command.CommandType = System.Data.CommandType.StoredProcedure;
                    }
                    // StateBag entries are attached as parameters whether a procedure or the
                    // SELECT runs.
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Each row becomes one TDentalTreatmentPlan built from the reader. No rows
                        // leaves the list empty.
                        if (dataReader.Read())
                            do
                                Add(new TDentalTreatmentPlan(dataReader));
                            while (dataReader.Read());
                    }
                }
            }
            this.RaiseListChangedEvents = true;
            // Must run after every row is added, because its lookups of referenced plans search
            // only this list.
            OnFetched();
        }

        #endregion

        #region IListRecordsetSupport

        /// <summary>Retreive list of persisted entities using a passed in generic criteria.</summary>
        public System.Collections.IList GetByGenericCriteria(IGeneratedCriteria criteria)
        {
            // The cast throws InvalidCastException when the criteria is not a
            // TDentalTreatmentPlanCriteria.
            return DataPortal.Fetch<TDentalTreatmentPlanList>((TDentalTreatmentPlanCriteria) criteria);
        }

        #endregion
    }
}

/*
 * Builds a read-only view of one row of dbo.tDentalUnresolvedTreatment. Child_Fetch is reached
 * through DataPortal.FetchChild from GetByTxNumber, turns the criteria's StateBag into a WHERE
 * clause, and maps the first row. Map first calls OnMapping, which builds a TDentalTreatmentPlan
 * from the same reader row into plan, then copies each column into the matching private field.
 * Nullable columns are checked with IsDBNull so NULL stays null; other columns rely on
 * SafeDataReader, which gives type defaults for NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla;
using Csla.Data;

namespace DPMS.Business.Treatment
{
    /// <summary>
    /// TDentalUnresolvedTreatmentInfo business object (<see cref="TDentalUnresolvedTreatmentInfo"/>).
    /// </summary>
    public partial class TDentalUnresolvedTreatmentInfo
    {
        /// <summary>
        /// Never sets cancel, so Map always goes on to copy the columns after the plan is built.
        /// </summary>
        private void OnMapping(SafeDataReader reader, ref bool cancel)
        {
            // The plan is given the reader while it still sits on the current row, so both objects
            // come from the same record.
            this.plan = new TDentalTreatmentPlan(reader);
        }
        
        #region SqlAdoPortal Methods
    
        /// <summary>
        /// A Child_ method, called by FetchChild and not by a root data-portal fetch; no MarkOld is
        /// needed because the object is read-only.
        /// </summary>
        private void Child_Fetch(TDentalUnresolvedTreatmentCriteria criteria)
        {
            const string commandText = @"SELECT [TxApptID], [TxPatsNumber], [TxTooth], [TxNumber], [TxProcNumber], [ProcedureCodeDesc], [ProcedureCode], [ProphyRecall], [ProcedureCodeID], [OCADocsName], [OCADocsInitials], [TxSurface], [TxStatus], [TxCompletionDate], [TxProposedDate], [TxDate], [TxInitClaimFiled], [TxPreAuthFiled], [TxComments], [TxVisit], [TxAmount], [Patient] FROM [dbo].[tDentalUnresolvedTreatment] {0}";

            String sql = string.Format(commandText, ADOHelper.BuildWhereStatement(criteria.StateBag));

            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (var command = new SqlCommand(sql, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new Csla.Data.SafeDataReader(command.ExecuteReader()))
                    {
                        // Only the first matching row is used; later rows are ignored.
                        if (dataReader.Read())
                        {
                            this.Map(dataReader);
                            return;
                        }
                    }
                }
            }
            // Reached when no row matched, so a lookup by a missing TxNumber throws instead of
            // returning an empty object.
            throw new Exception(string.Format("The record was not found in 'tDentalUnresolvedTreatment' using the following criteria: {0}.", criteria));
        }

        private void Map(Csla.Data.SafeDataReader reader)
        {
            bool cancel = false;
            this.OnMapping(reader, ref cancel);
            // A handler that sets cancel would leave every field at its default, with only plan
            // assigned.
            if (cancel) { return; }

            {
                
                // This pattern keeps NULL distinct from zero: a NULL TxApptID becomes null, while
                // 42 becomes 42. A plain GetInt32 would turn NULL into 0 through SafeDataReader.
                this._txApptID = !reader.IsDBNull("TxApptID") ? (Int32?)reader.GetInt32("TxApptID") : null;
                
                // Non-nullable reads such as this one take SafeDataReader's default for NULL,
                // which is 0 for integers, an empty string for strings, and false for booleans.
                this._txPatsNumber = reader.GetInt32("TxPatsNumber");
                
                this._txTooth = reader.GetString("TxTooth");
                
                this._txNumber = reader.GetInt32("TxNumber");
                
                this._txProcNumber = !reader.IsDBNull("TxProcNumber") ? (Int32?)reader.GetInt32("TxProcNumber") : null;
                
                this._procedureCodeDesc = reader.GetString("ProcedureCodeDesc");
                
                this._procedureCode = reader.GetString("ProcedureCode");
                
                this._prophyRecall = !reader.IsDBNull("ProphyRecall") ? (Int32?)reader.GetInt32("ProphyRecall") : null;
                
                this._procedureCodeID = !reader.IsDBNull("ProcedureCodeID") ? (Int32?)reader.GetInt32("ProcedureCodeID") : null;
                
                this._oCADocsName = reader.GetString("OCADocsName");
                
                this._oCADocsInitials = reader.GetString("OCADocsInitials");
                
                this._txSurface = !reader.IsDBNull("TxSurface") ? (Int32?)reader.GetInt32("TxSurface") : null;
                
                this._txStatus = reader.GetInt32("TxStatus");
                
                // Dates use the same IsDBNull check, so a NULL completion date stays null and does
                // not become a default DateTime.
                this._txCompletionDate = !reader.IsDBNull("TxCompletionDate") ? (DateTime?)reader.GetDateTime("TxCompletionDate") : null;
                
                this._txProposedDate = !reader.IsDBNull("TxProposedDate") ? (DateTime?)reader.GetDateTime("TxProposedDate") : null;
                
                this._txDate = reader.GetDateTime("TxDate");
                
                this._txInitClaimFiled = reader.GetBoolean("TxInitClaimFiled");
                
                this._txPreAuthFiled = reader.GetBoolean("TxPreAuthFiled");
                
                this._txComments = reader.GetString("TxComments");
                
                this._txVisit = !reader.IsDBNull("TxVisit") ? (Int32?)reader.GetInt32("TxVisit") : null;
                
                this._txAmount = reader.GetDecimal("TxAmount");
                
                this._patient = reader.GetString("Patient");
                
                this._dtmodfd = !reader.IsDBNull("dtmodfd") ? (DateTime?)reader.GetDateTime("dtmodfd") : null;
                
                this._txEPSDT = reader.GetBoolean("TxEPSDT");
                
                this._txIsEmergency = reader.GetBoolean("TxIsEmergency");
                
                this._txQuantity = reader.GetInt32("TxQuantity");
                
                this._suspendClaim = reader.GetBoolean("SuspendClaim");
                
                this._txFollowUp = reader.GetBoolean("TxFollowUp");
                
                this._txModifier1 = reader.GetInt32("TxModifier1");
                
                this._txModifier2 = reader.GetInt32("TxModifier2");
                
                this._txModifier3 = reader.GetInt32("TxModifier3");
                
                this._txUserID = reader.GetString("TxUserID");
                
                this._txFacilityId = reader.GetString("TxFacilityId");
                
                this._txFollowUpUserID = reader.GetString("TxFollowUpUserID");
                
                this._txFollowUpCompleteDate = !reader.IsDBNull("TxFollowUpCompleteDate") ? (DateTime?)reader.GetDateTime("TxFollowUpCompleteDate") : null;
                
                this._insuranceCategory = reader.GetString("InsuranceCategory");
                
                this._preAuthID = reader.GetString("PreAuthID");
                
                this._preAuthDenied = reader.GetBoolean("PreAuthDenied");
                
                this._encounterId = reader.GetString("EncounterId");
                
                this._labCharge = reader.GetDecimal("LabCharge");
                
                this._referringPhysician = reader.GetString("ReferringPhysician");
                
                this._txInsComments = reader.GetString("TxInsComments");
                
                // Read without an IsDBNull check, so this nullable field receives 0 for a NULL
                // column and is never null.
                this._txDentalReference = (Int32?) reader.GetInt32("TxDentalReference");
                
                this._prescriptionID = reader.GetString("PrescriptionID");
                
                this._officeID = reader.GetInt32("OfficeID");
                
                // The nullable recall id follows the IsDBNull pattern, so NULL maps to null.
                this._txRecallID = !reader.IsDBNull("TxRecallID") ? (Int32?)reader.GetInt32("TxRecallID") : null;
                
                this._txColor = reader.GetString("TxColor");
            }
        }
        
        #endregion
    }
}

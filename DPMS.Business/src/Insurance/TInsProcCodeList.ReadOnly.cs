/*
 * Fetches procedure codes as a child list. GetAll calls DataPortal.FetchChild, which runs the
 * [FetchChild] method Child_Fetch, and that builds a TInsProcCodeCriteria and hands it to Fetch.
 * Fetch selects a fixed set of columns from tInsProcCodes, appends a WHERE clause built from the
 * criteria's StateBag, and adds one TInsProcCode per row.
 */
using System.Collections.Generic;
using Csla;
using Csla.Serialization;
using Csla.Data;
using System.Data.SqlClient;

namespace DPMS.Business.Insurance
{
    public partial class TInsProcCodeList
    {
        #region Factory Methods


        internal static TInsProcCodeList GetAll()
        {
            return DataPortal.FetchChild<TInsProcCodeList>();
        }
        #endregion

        #region Data Access

        [FetchChild]
        private void Child_Fetch()
        {
            var criteria = new TInsProcCodeCriteria();
            Fetch(criteria);
        }

        private void Fetch(TInsProcCodeCriteria criteria)
        {
            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                // The WHERE text and the command parameters are both built from criteria.StateBag,
                // so they must come from the same criteria object for their names to match.
                string cmdText =
                    string.Format(
                        "SELECT [ProcedureCodeID], [ProcedureCode], [ADADesc], [ProcedureCodeDesc], [ProcedureCodeAmt], [ProcedureCategory], [Insurance], [ProcedureType], [InsuranceCategory], [InsurancePercent], [InsCovType], [ProcedureApptType], [Deleted], [InitClaimDefault], [ContinuationDefault], [dtmodfd], [DentitionType], [UpperArch], [LowerArch], [UpperChain], [LowerChain], [LeftElastic], [RightElastic], [Headgear], [Doctor], [Staff], [TxNotes], [NextApptType], [WeeksToNextAppt], [FileAsProcCode], [AnteriorPosterior], [NumberOfSurfaceAllowed], [ToothMarkUpID], [ShowPaintOverExtraction], [ApptBook], [ApptType], [ProcedureTime], [MaterialExpenses], [LabExpenses], [ProphyRecall], [OfficeID], [PaintType], [GraphicColor] FROM [dbo].[tInsProcCodes] {0}"
                        , ADOHelper.BuildWhereStatement(criteria.StateBag)
                    );

                using (var command = new SqlCommand(cmdText, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        // There is no row-count check here, so no matching rows gives an empty
                        // list; each row goes to the TInsProcCode reader constructor, which maps
                        // it and marks the item as a child.
                        while (dataReader.Read())
                            Add(new TInsProcCode(dataReader));
                    }
                }
            }
        }
        #endregion


    }
}

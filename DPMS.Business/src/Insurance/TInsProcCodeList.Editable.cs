/*
 * Loads the list for a single short code as a CSLA child fetch. Child_Fetch runs a statement from
 * BuildFetchStatement over a fixed set of columns with @shortCode bound, adds one TInsProcCode per
 * row read, and requires exactly one row.
 */
using System;
using Csla;
using Csla.Data;
using DPMS.Business.Insurance;
using System.Data.SqlClient;

namespace DPMS.Business.Insurance
{
    public partial class TInsProcCodeList
    {
        #region Data Access

        [RunLocal]
        protected override void Child_Create()
        {
            RaiseListChangedEvents = false;
            RaiseListChangedEvents = true;
        }

        protected void Child_Fetch(string shortCode)
        {
            // List-changed events are suppressed and the list is unlocked while rows are added,
            // and both are restored after the load.
            RaiseListChangedEvents = false;
            IsReadOnly = false;


            using (var connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();

                string cmdText = BuildFetchStatement(new[] {"ProcedureCodeID", "ProcedureCode", "ADADesc",
            "ProcedureCodeDesc", "ProcedureCodeAmt", "ProcedureCategory", "ProcedureType", "Dtmodfd"});

                using (var command = new SqlCommand(cmdText, connection))
                {
                    // The short code is bound as a parameter rather than formatted into the SQL
                    // text.
                    command.Parameters.AddWithValue("@shortCode", shortCode);

                    int count = 0;
                    using (var dataReader = new SafeDataReader(command.ExecuteReader()))
                    {
                        while (dataReader.Read())
                        {
                            Add(new TInsProcCode(dataReader));
                            count++;
                        }
                    }

                    // Zero rows or more than one row throw an exception whose message gives the
                    // count and the short code.
                    if (count == 0)
                        throw new Exception(string.Format("No records found in 'shortCode' using the following ShortCode: {0}.", shortCode));
                    else if (count > 1)
                        throw new Exception(string.Format("{0} records were found in 'shortCode' using the following ShortCode: {1}. Only one record was expected.", count, shortCode));
                }
            }

            IsReadOnly = true;
            RaiseListChangedEvents = true;
        }
        #endregion
    }
}

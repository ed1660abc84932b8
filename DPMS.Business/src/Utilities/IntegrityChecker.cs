/*
 * Runs integrity-check stored procedures and returns their result sets. ExpungeDataBase opens its
 * own connection, runs the check procedure and ignores anything it returns. Get and Fix go through
 * SqlCommandPortal and give back a copied DataSet. Fix runs whatever procedure name it is given,
 * with @AutoFix set to true.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DPMS.Business.CommandBase;

namespace DPMS.Business.Utilities
{
    [Serializable]
    public class IntegrityChecker : Csla.CommandBase<IntegrityChecker>
    {
        public static void ExpungeDataBase()
        {
            var expungeTable = "usp_IntegrityChecks";
            using (var conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();
                using (var cmd = new SqlCommand(expungeTable, conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Any rows the procedure returns are never read; only its side effects take
                    // place.
                    cmd.ExecuteReader();
                }
            }
        }

        public static DataSet Get()
        {
            var dataSet = new DataSet();
            var sqlCommandPortal = new SqlCommandPortal();
            sqlCommandPortal.CommandText = "usp_IntegrityChecks";
            using (var dsTmp = sqlCommandPortal.Execute() as DataSet)
            {
                // The result is copied before the using block disposes the original, so the caller
                // gets a DataSet that stays usable.
                var tables = dsTmp.Copy();
                dataSet = tables;
            }
            return dataSet;
        }

        public static DataSet Fix(string storedProcedureName)
        {
            var dataSet = new DataSet();

            var sqlCommandPortal = new SqlCommandPortal();
            sqlCommandPortal.CommandText = storedProcedureName;
            // The named procedure must accept an @AutoFix parameter, because SQL Server rejects a
            // call that passes a parameter the procedure does not declare.
            sqlCommandPortal.CommandParameters.Add("@AutoFix", true);
            
            using (var dsTmp = sqlCommandPortal.Execute() as DataSet)
            {
                var tables = dsTmp.Copy();
                dataSet = tables;
            }
            return dataSet;
        }
    }
}

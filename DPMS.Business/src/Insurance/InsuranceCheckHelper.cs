/*
 * Loads every unposted insurance check from a stored procedure, resolves each row's UserID to a
 * credential, and returns the checks newest first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace DPMS.Business.Insurance
{
    public class InsuranceCheckHelper
    {
        public static List<InsuranceCheck> GetUnpostedChecks()
        {
            var list = new List<InsuranceCheck>();
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                var cmd = new SqlCommand("usp_tInsChecks_GetUnPosted", cn) { CommandType = System.Data.CommandType.StoredProcedure };

                cn.Open();
                using (var reader = new Csla.Data.SafeDataReader(cmd.ExecuteReader()))
                {
                    while (reader.Read())
                    {
                        var check = InsuranceCheck.BlankCheck();
                        // A UserID not found in TUserList.All still gets a credential, built by
                        // CarpenterCredential from the raw ID, so every check carries one.
                        var u = Maint.TUserList.All.FirstOrDefault(x => x.UserID == reader["UserID"].ToString());
                        var credential = u == null ? Security.Credential.CarpenterCredential(reader["UserID"].ToString()) : new Security.Credential(u);

                        // Each numeric, date and money column is turned into text and parsed back
                        // with Convert.
                        check.CheckID = Convert.ToInt32(reader["CheckID"].ToString());
                        check.CarrierName = reader["CarrierName"].ToString();
                        check.CarrierID = Convert.ToInt32(reader["CarrierID"].ToString());
                        check.CheckDate = Convert.ToDateTime(reader["CheckDate"].ToString());
                        check.Credential = credential;
                        check.CheckNumber = reader["CheckNumber"].ToString();
                        check.CheckAmount = Convert.ToDecimal(reader["CheckAmount"].ToString());
                        check.InUse = Convert.ToBoolean(reader["InUse"]);
                        list.Add(check);
                    }
                }
            }
            // The list is sorted by CheckDate descending after reading, so the procedure's row
            // order matters only for ties, which keep the order the rows were read in.
            return list.OrderByDescending(x => x.CheckDate).ToList();
        }
    }
}

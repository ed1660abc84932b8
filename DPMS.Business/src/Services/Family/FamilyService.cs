/*
 * Looks up a patient's bill party number in TPats by patient number, opening a new SQL connection
 * for each call and returning the single scalar value.
 */
using System;
using System.Data.SqlClient;

namespace DPMS.Business.Services.Family
{
    public class FamilyService : IFamilyService
    {
        public int GetFamilyId(int patientId)
        {
            using (SqlConnection conn = new SqlConnection(ADOHelper.ConnectionString))
            {
                conn.Open();

                using (var cmd = new SqlCommand(@"SELECT PatsBillPartyNumber FROM TPats WHERE PatsNumber = @patientId", conn))
                {
                    cmd.Parameters.AddWithValue("@patientId", patientId);
                    // If no patient row matches, ExecuteScalar returns null and this cast throws.
                    return (Int32)cmd.ExecuteScalar();
                }
            }
        }
    }
}

using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Csla.Data;

namespace DPMS.Business.Personal
{
    /// <summary>
    /// The house call rows (phone reminder export) of a set of patients.
    /// </summary>
    public class HouseCallList
    {
        public List<HouseCall> HouseCalls { get; } = new List<HouseCall>();

        /// <summary>
        /// Reads the rows of the usp_HouseCalls procedure for the patients, given to it as a
        /// comma-separated list of patient numbers.
        /// </summary>
        public static HouseCallList GetHC(int[] patsNumbers)
        {
            var list = new HouseCallList();
            if (patsNumbers == null || patsNumbers.Length == 0)
                return list;
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (var cm = new SqlCommand("usp_HouseCalls", cn))
                {
                    cm.CommandType = CommandType.StoredProcedure;
                    cm.Parameters.AddWithValue("@PatsNumbers", string.Join(",", patsNumbers));
                    using (var reader = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (reader.Read())
                            list.HouseCalls.Add(new HouseCall(reader));
                    }
                }
            }
            return list;
        }
    }
}

using System.Data.SqlClient;
using DPMS.Business.Interfaces;

namespace DPMS.Business
{
    /// <summary>
    /// Tells whether any row of a criteria's table matches the criteria, without loading an object.
    /// </summary>
    public static class ExistsCommand
    {
        public static bool Execute<T>(T criteria) where T : IGeneratedCriteria
        {
            string statement = string.Format("SELECT COUNT(*) FROM {0} {1}", criteria.TableFullName, criteria.GetWhereClause());
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();
                using (SqlCommand cm = new SqlCommand(statement, cn))
                {
                    cm.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    return System.Convert.ToInt32(cm.ExecuteScalar()) > 0;
                }
            }
        }
    }
}

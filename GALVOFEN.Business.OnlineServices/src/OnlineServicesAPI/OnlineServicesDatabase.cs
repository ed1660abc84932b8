using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Csla.Data;

namespace DPMS.Business.OnlineServices
{
    /// <summary>
    /// The online-services database: what patients and families submitted online for an office
    /// (the sign-in's OnlineServicesConnectionString names it). Until the sign-in sets it, the
    /// program's own database is used, where the online tables also live.
    /// </summary>
    public static class OnlineServicesDatabase
    {
        private static string _connectionString;

        public static string ConnectionString
        {
            get { return string.IsNullOrEmpty(_connectionString) ? ADOHelper.ConnectionString : _connectionString; }
            set { _connectionString = value; }
        }

        /// <summary>
        /// Runs the query with the parameters given as name/value pairs ("@PatientID", 5, ...) and
        /// reads each row.
        /// </summary>
        internal static List<T> Read<T>(string sql, Func<SafeDataReader, T> read, params object[] parameters)
        {
            var result = new List<T>();
            using (var cn = new SqlConnection(ConnectionString))
            using (var cm = new SqlCommand(sql, cn))
            {
                AddParameters(cm, parameters);
                cn.Open();
                using (var reader = new SafeDataReader(cm.ExecuteReader()))
                {
                    while (reader.Read())
                        result.Add(read(reader));
                }
            }
            return result;
        }

        internal static int Execute(string sql, params object[] parameters)
        {
            using (var cn = new SqlConnection(ConnectionString))
            using (var cm = new SqlCommand(sql, cn))
            {
                AddParameters(cm, parameters);
                cn.Open();
                return cm.ExecuteNonQuery();
            }
        }

        private static void AddParameters(SqlCommand cm, object[] parameters)
        {
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                cm.Parameters.AddWithValue((string)parameters[i], ADOHelper.NullCheck(parameters[i + 1]));
        }
    }
}

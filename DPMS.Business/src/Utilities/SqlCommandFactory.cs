using System.Data.SqlClient;
using DPMS.Business.Maint;

namespace DPMS.Business.Utilities
{
    /// <summary>
    /// Central place for building commands, so every caller gets the same timeout.
    /// </summary>
    public class SqlCommandFactory
    {
        /// <summary>
        /// Creates a command that will autoAnalyze on failure
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        public static SqlCommand CreateCommand(SqlConnection connection)
        {
            // The timeout comes from the general report setting in the configuration, not from the
            // SqlCommand default.
            return new SqlCommand
            {
                Connection = connection,
                CommandTimeout = TConfig.Current.ReportSettings.Report_General_Timeout
            };
        }
    }
}

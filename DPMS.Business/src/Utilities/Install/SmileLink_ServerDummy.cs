/*
 * Represents one row of the servers table and loads the enabled rows for the installer. GetEnabled
 * reads them through the connection string named "Installer" in the application configuration and
 * builds each instance from a data reader. Save writes the Version value back for that row's ID.
 */
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;
using Csla.Data;

namespace DPMS.Business.Utilities.Install
{
    public class SmileLink_ServerDummy
    {
        public int ID { get; private set; }
        public bool IsEnabled { get; set; }
        public string ServerName { get; private set; }
        public string Version { get; set; }
        

        #region CONSTRUCTORS

        /// <summary>
        /// Private, so instances come only from GetEnabled.
        /// </summary>
        private SmileLink_ServerDummy() { /* require use of factory method */ }

        private SmileLink_ServerDummy(SafeDataReader reader)
        {
            ID = reader.GetInt32("ID");
            ServerName = reader.GetString("ServerName");
            IsEnabled = reader.GetBoolean("IsEnabled");
            // Maps a database NULL version to a null string.
            Version = reader.IsDBNull("Version")
                          ? null
                          : reader.GetString("Version");
        }

        #endregion

        #region SAVE / DELETE METHODS

        /// <summary>
        /// Sends only Version, keyed by ID; changes to IsEnabled are not written.
        /// </summary>
        public void Save()
        {
            using (var cn = new SqlConnection(ConfigurationManager.ConnectionStrings["Installer"].ConnectionString))
            {
                const string updateSQL = @"UPDATE dbo.SmileLink_Servers SET Version = @Version WHERE ID = @ID";
                cn.Open();

                using (var cmd = new SqlCommand(updateSQL, cn))
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@Version", Version);
                    cmd.Parameters.AddWithValue("@ID", ID);

                    cmd.ExecuteNonQuery();
                }
            }
        }
        #endregion

        public static List<SmileLink_ServerDummy> GetEnabled()
        {
            var list = new List<SmileLink_ServerDummy>();

            using (var cn = new SqlConnection(ConfigurationManager.ConnectionStrings["Installer"].ConnectionString))
            {
                // Filters to enabled rows, so every instance loaded here starts with IsEnabled
                // true.
                const string selectSQL = @"SELECT ID, ServerName, IsEnabled, Version FROM dbo.SmileLink_Servers WHERE IsEnabled = 1";
                cn.Open();

                using (var cmd = new SqlCommand(selectSQL, cn))
                {
                    cmd.CommandType = CommandType.Text;

                    using (SafeDataReader reader = new SafeDataReader(cmd.ExecuteReader()))
                    {
                        // With no rows, an empty list is returned.
                        if (reader.Read())
                        {
                            do
                            {
                                list.Add(new SmileLink_ServerDummy(reader));
                            }
                            while (reader.Read());
                        }
                    }
                }
            }
            return list;
        }
    }
}

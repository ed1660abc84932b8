using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Xml;
using Csla.Data;

namespace DPMS.Business
{
    /// <summary>
    /// The program's database connection and the helpers the generated criteria and business
    /// objects use to turn a criteria state bag into a WHERE clause and its parameters.
    /// </summary>
    public static class ADOHelper
    {
        private static string _connectionString;

        /// <summary>
        /// The "SmileLink" connection string of the program's configuration file (the same one
        /// the Entity Framework context reads), unless SetConnectionString replaced it.
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                if (_connectionString == null)
                {
                    var setting = ConfigurationManager.ConnectionStrings["SmileLink"];
                    if (setting == null)
                        throw new ConfigurationErrorsException("The configuration file has no \"SmileLink\" connection string.");
                    _connectionString = setting.ConnectionString;
                }
                return _connectionString;
            }
        }

        public static void SetConnectionString(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// "WHERE [Name] = @Name AND ..." for each entry of the bag (IS NULL for a null value), or
        /// an empty string for an empty bag.
        /// </summary>
        public static string BuildWhereStatement(Dictionary<string, object> stateBag)
        {
            if (stateBag == null || stateBag.Count == 0)
                return string.Empty;
            return "WHERE " + string.Join(" AND ", stateBag.Select(pair =>
                pair.Value == null ? string.Format("[{0}] IS NULL", pair.Key) : string.Format("[{0}] = @{0}", pair.Key)));
        }

        /// <summary>
        /// One parameter "@Name" per entry of the bag, with null sent as DBNull.
        /// </summary>
        public static SqlParameter[] SqlParameters(this Dictionary<string, object> stateBag)
        {
            if (stateBag == null)
                return new SqlParameter[0];
            return stateBag.Select(pair => new SqlParameter("@" + pair.Key, NullCheck(pair.Value))).ToArray();
        }

        /// <summary>
        /// The value to hand to a command parameter: DBNull for null, the text of an XML document.
        /// </summary>
        public static object NullCheck(object value)
        {
            if (value == null)
                return DBNull.Value;
            var document = value as XmlDocument;
            if (document != null)
                return document.OuterXml;
            return value;
        }

        /// <summary>
        /// The whole binary value of a column, or null when it is DBNull; a text column (a list's
        /// CONVERT(TEXT, '') placeholder) gives its UTF-8 bytes.
        /// </summary>
        public static byte[] GetBytes(SafeDataReader reader, string name)
        {
            int ordinal = reader.GetOrdinal(name);
            if (reader.IsDBNull(ordinal))
                return null;
            object value = reader.GetValue(ordinal);
            return value as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(value));
        }

        /// <summary>Whether the reader's rows have the column (a procedure may return columns its table has not).</summary>
        public static bool HasColumn(SafeDataReader reader, string name)
        {
            for (int i = 0; i < reader.FieldCount; i++)
                if (string.Equals(reader.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
    }
}

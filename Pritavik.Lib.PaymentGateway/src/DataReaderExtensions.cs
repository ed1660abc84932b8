/*
 * Reads typed values from the current IDataReader row by column name: each method resolves the
 * name with GetOrdinal and calls the matching typed getter. The GetO-prefixed and unprefixed
 * methods read identically. The nullable variants compare the column with DBNull.Value before
 * delegating to the unprefixed ones.
 */
using System;
using System.Data;

namespace Pritavik.Lib.PaymentGateway
{
    public static class DataReaderExtensions
    {
        /// <summary>
        /// GetOrdinal throws IndexOutOfRangeException for an unknown column name. The typed getters
        /// do not convert, so the column's stored type must match the method.
        /// </summary>
        public static int GetOInt(this IDataReader dr, string columnName) { return dr.GetInt32(dr.GetOrdinal(columnName)); }
        public static DateTime GetODateTime(this IDataReader dr, string columnName) { return dr.GetDateTime(dr.GetOrdinal(columnName)); }
        public static string GetOString(this IDataReader dr, string columnName) { return dr.GetString(dr.GetOrdinal(columnName)); }
        public static bool GetOBool(this IDataReader dr, string columnName) { return dr.GetBoolean(dr.GetOrdinal(columnName)); }
        public static short GetOInt16(this IDataReader dr, string columnName) { return dr.GetInt16(dr.GetOrdinal(columnName)); }
        public static Byte GetOByte(this IDataReader dr, string columnName) { return dr.GetByte(dr.GetOrdinal(columnName)); }
        public static decimal GetODecimal(this IDataReader dr, string columnName) { return dr.GetDecimal(dr.GetOrdinal(columnName)); }
        public static Guid GetOGuid(this IDataReader dr, string columnName) { return dr.GetGuid(dr.GetOrdinal(columnName)); }
        /// <summary>
        /// Because the argument is a string column name, calls to these bind to the extension
        /// methods rather than to IDataRecord's int-ordinal members of the same name, and the
        /// nullable variants below rely on that.
        /// </summary>
        public static int GetInt(this IDataReader dr, string columnName) { return dr.GetInt32(dr.GetOrdinal(columnName)); }
        public static DateTime GetDateTime(this IDataReader dr, string columnName) { return dr.GetDateTime(dr.GetOrdinal(columnName)); }
        public static string GetString(this IDataReader dr, string columnName) { return dr.GetString(dr.GetOrdinal(columnName)); }
        public static bool GetBool(this IDataReader dr, string columnName) { return dr.GetBoolean(dr.GetOrdinal(columnName)); }
        public static short GetInt16(this IDataReader dr, string columnName) { return dr.GetInt16(dr.GetOrdinal(columnName)); }
        public static Byte GetByte(this IDataReader dr, string columnName) { return dr.GetByte(dr.GetOrdinal(columnName)); }
        public static decimal GetDecimal(this IDataReader dr, string columnName) { return dr.GetDecimal(dr.GetOrdinal(columnName)); }
        public static Guid GetGuid(this IDataReader dr, string columnName) { return dr.GetGuid(dr.GetOrdinal(columnName)); }
        /// <summary>
        /// A database NULL yields null instead of reaching the typed getter. The column name is
        /// resolved twice, first by the indexer and then by GetOrdinal.
        /// </summary>
        public static int? GetNullableInt(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetInt(columnName) : (int?)null; }
        public static DateTime? GetNullableDateTime(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetDateTime(columnName) : (DateTime?)null; }
        /// <summary>
        /// For strings, a NULL column returns null, while an empty stored string comes back empty.
        /// </summary>
        public static string GetNullableString(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetString(columnName) : null; }
        public static bool? GetNullableBool(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetBool(columnName) : (bool?)null; }
        public static short? GetNullableInt16(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetInt16(columnName) : (short?)null; }
        public static Byte? GetNullableByte(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetByte(columnName) : (Byte?)null; }
        public static decimal? GetNullableDecimal(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetDecimal(columnName) : (decimal?)null; }
        public static Guid? GetNullableGuid(this IDataReader dr, string columnName) { return dr[columnName] != DBNull.Value ? dr.GetGuid(columnName) : (Guid?)null; }
    }
}

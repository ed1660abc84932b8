/*
 * Holds one patient row read by column name from a SqlDataReader. FirstName and LastName must be
 * non-null, a null chart number becomes an empty string, and a null birth date stays null. Age and
 * SortOrder are not read and keep their defaults until a caller sets them.
 */
namespace DPMS.Business.Caching.Digest.DTO
{
    using System;
    using System.Data.SqlClient;

    public class PatientDigestDTO
    {
        public int PatientID { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ChartNumber { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public int? Age { get; set; }
        public int SortOrder { get; set; }

        public PatientDigestDTO() 
        {
            
        }

        public PatientDigestDTO(SqlDataReader dr)
        {
            PatientID = dr.GetInt32(dr.GetOrdinal("PatientID"));
            FirstName = dr.GetString(dr.GetOrdinal("FirstName"));
            LastName = dr.GetString(dr.GetOrdinal("LastName"));
            ChartNumber = dr["ChartNumber"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("ChartNumber"));
            DateOfBirth = dr["DateOfBirth"] == DBNull.Value ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("DateOfBirth"));
        }
    }
}

/*
 * Reads each queue column through the reader's indexer, turns it into text and parses that text,
 * so any column type whose text is a number or date is accepted. Because DBNull.ToString returns
 * an empty string, null text columns become empty strings, while nullable dates, Chair and PatsAge
 * stay null. MinutesInStage is never read and stays 0.
 */
namespace DPMS.Business.Caching.Digest.DTO
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// Queue row read by column name: the queue's times, and the patient, station and appointment
    /// the board shows.
    /// </summary>
    public class QueuingDigestDTO
    {
        public int ApptID { get; set; }
        public int Stage { get; set; }
        public DateTime? TimeInStage { get; set; }
        public DateTime? CheckInTime { get; set; }
        public int MinutesInStage { get; set; }
        public string TotalTime { get; set; }
        public string ProviderInitials { get; set; }
        public int? PatsAge { get; set; }
        public string Notes { get; set; }
        public int ProviderID { get; set; }
        public int? Chair { get; set; }
        public DateTime? ApptTime { get; set; }
        public string ApptTimeShort { get; set; }
        public string ApptType { get; set; }
        public string PatsName { get; set; }
        public string StationName { get; set; }
        public string PatientFirstName { get; set; }
        public string PatientLastName { get; set; }
        public int PatID { get; set; }
        
        public QueuingDigestDTO()
        {  
        }  

        public QueuingDigestDTO(SqlDataReader reader)
        {
            // Int32.Parse of an empty string throws FormatException, so ApptID, Stage, PatID and
            // ProviderID must be non-null.
            ApptID = Int32.Parse(reader["ApptID"].ToString());
            Stage = Int32.Parse(reader["Stage"].ToString());
            // ToString and Parse both use the current culture, so the date round-trips to the
            // second; fractions of a second are not carried over.
            TimeInStage = reader["TimeInStage"] == DBNull.Value ? (DateTime?)null : DateTime.Parse(reader["TimeInStage"].ToString());
            CheckInTime = reader["CheckInTime"] == DBNull.Value ? (DateTime?)null : DateTime.Parse(reader["CheckInTime"].ToString());
            // TotalTime keeps the query's text as is and is never parsed.
            TotalTime = reader["TotalTime"].ToString();
            // The board's row: who is queued, at which station, for which appointment.
            PatID = Int32.Parse(reader["PatID"].ToString());
            PatientFirstName = reader["PatientFirstName"].ToString();
            PatientLastName = reader["PatientLastName"].ToString();
            PatsName = reader["PatsName"].ToString();
            StationName = reader["StationName"].ToString();
            ApptTime = reader["ApptTime"] == DBNull.Value ? (DateTime?)null : DateTime.Parse(reader["ApptTime"].ToString());
            // This line must follow the ApptTime assignment. A null time gives an empty string,
            // and a 14:30 time shows in the culture's short form, such as 2:30 PM under en-US.
            ApptTimeShort = ApptTime?.ToShortTimeString() ?? string.Empty;
            Chair = reader["Chair"] == DBNull.Value ? (int?)null : Int32.Parse(reader["Chair"].ToString());
            ApptType = reader["ApptType"].ToString();
            Notes = reader["Notes"].ToString();
            ProviderID = Int32.Parse(reader["ProviderID"].ToString());
            ProviderInitials = reader["ProviderInitials"].ToString();
            PatsAge = reader["PatsAge"] == DBNull.Value ? (int?)null : Int32.Parse(reader["PatsAge"].ToString());
        }
    }
}

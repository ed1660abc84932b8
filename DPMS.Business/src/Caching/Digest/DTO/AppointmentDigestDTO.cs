/*
 * Turns one appointment row from a SqlDataReader into settable properties covering the
 * appointment, its task descriptions and Taskred, Taskgreen and Taskblue values, the OCADocs
 * fields, alerts and the patient's home phone. The reader constructor looks up each column by
 * name. DBNull becomes an empty string in optional text columns, null in date columns and 0 in
 * Provider. Age, PatientFirstName and PatientLastName are not read here and keep their defaults
 * until a caller sets them. The parameterless constructor leaves every property at its default.
 */
namespace DPMS.Business.Caching.Digest.DTO
{
    using System;
    using System.Data.SqlClient;

    public class AppointmentDigestDTO
    {
        public int ApptID { get; set; }

        public DateTime ApptDateTime { get; set; }

        public int? PatID { get; set; }

        public int ChairID { get; set; }

        public int Taskcd { get; set; }

        public int Minutes { get; set; }

        public int Statcd { get; set; }

        public string ApptNotes { get; set; }

        public int ProviderID { get; set; }

        public int TaskSubType { get; set; }

        public bool NeedsApptPeding { get; set; }

        public bool RecallEnabled { get; set; }

        public int ConfirmStatus { get; set; }

        public DateTime? DtCreated { get; set; }

        public DateTime? Dtresolved { get; set; }

        public DateTime? TimeStart { get; set; }

        public DateTime? TimeEnd { get; set; }

        public string Taskdesclong { get; set; }

        public string Taskdescshort { get; set; }

        public int Taskgreen { get; set; }

        public int Taskred { get; set; }

        public int Taskblue { get; set; }

        public string ApptType { get; set; }

        public int OCADocsColor { get; set; }

        public string OCADocsName { get; set; }

        public bool HasAlerts { get; set; }

        public string PatsHomePhone { get; set; }

        public int? Age { get; set; }

        public string PatientFirstName { get; set; }

        public string PatientLastName { get; set; }

        public AppointmentDigestDTO() 
        {
            
        }

        /// <summary>
        /// The reader must be on a row that holds every column named below, because GetOrdinal
        /// throws for a missing column. Columns read without a DBNull check, such as ConfirmStatus,
        /// OCADocsColor and HasAlerts, must not be null.
        /// </summary>
        public AppointmentDigestDTO(SqlDataReader dr)
        {
            ApptID = dr.GetInt32(dr.GetOrdinal("ApptID"));
            ApptDateTime = dr.GetDateTime(dr.GetOrdinal("Dtappt"));
            // A null PatsNumber gives a null PatID, so rows without a patient still load.
            PatID = dr["PatsNumber"] == DBNull.Value ? (int?)null : dr.GetInt32(dr.GetOrdinal("PatsNumber"));
            // GetInt16 does no conversion, so ChairID, Taskcd, Minutes, statcd, TaskSubType,
            // Taskgreen, Taskred and Taskblue must come back as smallint; an int column throws
            // InvalidCastException.
            ChairID = dr.GetInt16(dr.GetOrdinal("ChairID"));
            Taskcd = dr.GetInt16(dr.GetOrdinal("Taskcd"));
            Minutes = dr.GetInt16(dr.GetOrdinal("Minutes"));
            Statcd = dr.GetInt16(dr.GetOrdinal("statcd"));
            ApptNotes = dr["ApptNotes"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("ApptNotes"));
            // A null Provider becomes 0, so 0 means no provider in this object.
            ProviderID = dr["Provider"] == DBNull.Value ? 0 : dr.GetInt32(dr.GetOrdinal("Provider"));
            TaskSubType = dr.GetInt16(dr.GetOrdinal("TaskSubType"));
            // The NeedsApptPending column fills the property spelled NeedsApptPeding, the same
            // name IAppointmentDigest uses.
            NeedsApptPeding = dr.GetBoolean(dr.GetOrdinal("NeedsApptPending")); 
            RecallEnabled = dr.GetBoolean(dr.GetOrdinal("RecallEnabled"));
            ConfirmStatus = dr.GetInt32(dr.GetOrdinal("ConfirmStatus"));
            DtCreated = dr["DtCreated"] == DBNull.Value ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("DtCreated"));
            Dtresolved = dr["Dtresolved"] == DBNull.Value ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("Dtresolved"));
            TimeStart = dr["TimeStart"] == DBNull.Value ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("TimeStart"));
            TimeEnd = dr["TimeEnd"] == DBNull.Value ? (DateTime?)null : dr.GetDateTime(dr.GetOrdinal("TimeEnd"));
            Taskdesclong = dr["Taskdesclong"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("Taskdesclong"));
            Taskdescshort = dr["Taskdescshort"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("Taskdescshort"));
            Taskgreen = dr.GetInt16(dr.GetOrdinal("Taskgreen"));
            Taskred = dr.GetInt16(dr.GetOrdinal("Taskred"));
            Taskblue = dr.GetInt16(dr.GetOrdinal("Taskblue"));
            ApptType = dr["ApptType"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("ApptType"));
            OCADocsColor = dr.GetInt32(dr.GetOrdinal("OCADocsColor"));
            OCADocsName = dr["OCADocsName"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("OCADocsName"));
            HasAlerts = dr.GetBoolean(dr.GetOrdinal("HasAlerts"));
            PatsHomePhone = dr["PatsHomePhone"] == DBNull.Value ? string.Empty : dr.GetString(dr.GetOrdinal("PatsHomePhone"));
        }  
    }
}

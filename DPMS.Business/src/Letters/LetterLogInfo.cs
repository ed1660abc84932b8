/*
 * Loads a patient's letter-log rows through one stored procedure call and returns them as
 * LetterLogInfo objects. Get builds a command object that carries only PatientNumber, runs it
 * through the CSLA data portal, and returns the _list that DataPortal_Execute filled on the object
 * that comes back. Each row becomes a new LetterLogInfo that serves as a plain data record, and
 * insurance-filing rows are kept only under a claim-state rule. LetLogDateLong formats LetLogDate
 * for display, and the nested LetterType enum names the letter IDs.
 */
namespace DPMS.Business.Letters
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Csla;
    using Csla.Data;

    /// <summary>
    /// The data portal may serialize the command, with its _list, to move it between client and
    /// server, so the class must be serializable.
    /// </summary>
    [Serializable]
    public class LetterLogInfo : CommandBase<LetterLogInfo>
    {
        public int LetLogKey { get; set; }

        public int EntityID { get; set; }

        public int LetLogLetterID { get; set; }

        public DateTime LetLogDate { get; set; }

        public int? LetLogOldLetterName { get; set; }

        public Boolean LetLogRead { get; set; }

        public DateTime Dtmodfd { get; set; }

        public string LetLogComment { get; set; }

        public string Notes { get; set; }

        public string UserID { get; set; }

        public int OfficeID { get; set; }

        public bool IsLetterClaimDeleted { get; set; }

        public bool LetterIsFromPartialRefile { get; set; }

        public string LetLogDateLong
        {
            get
            {
                // A date whose short time text reads "12:00 AM" is shown as the date alone, and
                // any other time keeps the full date and time. The test compares text in the
                // current culture's short time format, so where midnight prints differently (e.g.
                // "00:00") the time is kept.
                if (LetLogDate.ToShortTimeString() == "12:00 AM")
                    return LetLogDate.ToShortDateString();
                else
                    return LetLogDate.ToString();
            }
        }

        /// <summary>
        /// Only the command instance that the data portal executes fills this list. The row objects
        /// created in the loop leave theirs empty.
        /// </summary>
        private List<LetterLogInfo> _list = new List<LetterLogInfo>();

        public int PatientNumber { get; set; }

        /// <summary>
        /// Each call runs a fresh query, and nothing is cached.
        /// </summary>
        public static List<LetterLogInfo> Get(int PatientNumber)
        {
            return DataPortal.Execute<LetterLogInfo>(new LetterLogInfo { PatientNumber = PatientNumber })._list;
        }

        protected override void DataPortal_Execute()
        {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString))
            {
                cn.Open();

                using (SqlCommand cm = new SqlCommand("usp_TLetterLog_ByPatient", cn) { CommandType = CommandType.StoredProcedure })
                {
                    cm.Parameters.AddWithValue("@PatientNumber", PatientNumber);

                    // SafeDataReader's typed getters turn DBNull into default values, such as an
                    // empty string from GetString. LetLogOldLetterName is therefore tested for
                    // null explicitly, which keeps a null apart from 0.
                    using (var dr = new SafeDataReader(cm.ExecuteReader()))
                    {
                        while (dr.Read())
                        {
                            var logItem = new LetterLogInfo();

                            logItem.LetLogKey = dr.GetInt32("LetLogKey");
                            logItem.LetLogKey = dr.GetInt32("LetLogKey");
                            logItem.EntityID = dr.GetInt32("EntityID");
                            logItem.LetLogLetterID = dr.GetInt32("LetLogLetterID");
                            logItem.LetLogDate = dr.GetDateTime("LetLogDate");
                            logItem.LetLogOldLetterName = dr.IsDBNull("LetLogOldLetterName") ? default(int?) : dr.GetInt32("LetLogOldLetterName");
                            logItem.LetLogRead = dr.GetBoolean("LetLogRead");
                            logItem.Dtmodfd = dr.GetDateTime("Dtmodfd");
                            logItem.LetLogComment = dr.GetString("LetLogComment");
                            logItem.Notes = dr.GetString("Notes");
                            logItem.UserID = dr.GetString("UserID");
                            logItem.IsLetterClaimDeleted = dr.GetBoolean("IsLetterClaimDeleted");
                            logItem.LetterIsFromPartialRefile = dr.GetBoolean("LetterIsFromPartialRefile");

                            // Insurance-filing entries (ID 8) are kept when the claim is not
                            // deleted, or when the letter came from a partial refile. For example,
                            // deleted=true with partialRefile=false drops the row, while
                            // deleted=true with partialRefile=true keeps it. Every other letter ID
                            // is kept as read.
                            if (logItem.LetLogLetterID == (int)LetterType.LETTER_INS_FILING)
                            {
                                if ((!logItem.IsLetterClaimDeleted) || logItem.LetterIsFromPartialRefile)
                                {
                                    _list.Add(logItem);
                                }
                            }
                            else
                            {
                                _list.Add(logItem);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Letter IDs as stored in LetLogLetterID. This class uses only LETTER_INS_FILING.
        /// </summary>
        public enum LetterType
        {
            LETTER_30DAY = 2,
            LETTER_60DAY_CERTIFIED = 3,
            LETTER_FINAL_COLLECTION = 4,
            LETTER_NSF = 5,
            LETTER_DNS_CHARGE = 6,
            LETTER_DNS_NO_CHARGE = 7,
            LETTER_INS_FILING = 8,
            LETTER_DISMISSAL = 9,
            LETTER_PER_VISIT_CHARGE_ASSESSED = 10,
            LETTER_PER_VISIT_CHARGE_WAIVED = 11,
            LETTER_CONSULT_GP = 12,
            LETTER_BOOKLET = 13,
            LETTER_COUPON = 14,
            LETTER_NEVER_BANDED = 15,
            LETTER_LATE_FEE_CHARGED = 16,
            LETTER_LATE_FEE_WAIVED = 17,
            LETTER_FINANCIAL_1 = 18,
            LETTER_NSF_WAIVED = 19,
            LETTER_30_DAY_STATEMENT = 20,
            LETTER_60_DAY_STATEMENT = 21,
            LETTER_REFERRAL = 22,
            LETTER_DEBOND = 23,
            LETTER_APPLIANCE_REMOVAL = 24,
            LETTER_CONSULT_SCHEDULED = 25,
            LETTER_DEBOND_BALANCE = 26,
            LETTER_REQUEST_RECORDS = 27,
            LETTER_REMINDER_WELCOME = 28,
            LETTER_CHILD_CONSULT = 29,
            LETTER_PAYMENT_BOOK = 30,
            LETTER_DISMISSAL_LETTER = 31,
            LETTER_INITIAL_BANDING = 32,
            LETTER_PROGRESS_REPORT = 33,
            LETTER_NC_30DAY = 34,
            LETTER_NC_DOT = 35,
            LETTER_NC_FINAL_COLLECTION = 36,
            LETTER_NC_NSFLETTER = 37,
            LETTER_CURRENT_STATEMENT = 38,
            LETTER_90_DAY_STATEMENT = 39,
            LETTER_SUPPRESS_STATEMENT = 40,
            LETTER_PAPER_INS_CONTINUATION = 41,
            LETTER_ELEC_REFILE_CONTINUATION = 42,
            LETTER_PAPER_REFILE_CONTINUATION = 43,
            LETTER_RECALL_WITH_APPT = 44,
            LETTER_RECALL_WITHOUT_APPT = 45,
            LETTER_RECALL_MISSED_WITH_APPT = 46,
            LETTER_ACCOUNT_BALANCE_STATEMENT = 47,
            LETTER_RECALL_MISSED_WITHOUT_APPT = 48,
            LETTER_PATIENT_COUPON_BOOK = 49,
            LETTER_PATIENT_COUPON_BOOK_TEMP = 50,
            LETTER_PRESCRIPTION = 51,
            LETTER_TURN_OVER_TO_COLLECTIONS = 52,
        }
    }
}

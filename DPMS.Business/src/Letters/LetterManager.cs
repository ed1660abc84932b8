/*
 * Writes letter records and letter-log entries, and names the ID sets used for letters.
 * SaveToTLetterLog records one log entry for a patient and letter ID at the current time.
 * SaveToTLetter stores a generated file's bytes and name on an existing TLetter. Both methods
 * persist at once through Save, and the nested enums map letter IDs, letter classes and process
 * kinds to names.
 */
namespace DPMS.Business.Letters
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// Letter Manager Class to hold Letter Types and Log Types
    /// With helper functions to save data.
    /// </summary>
    public class LetterManager
    {
        /// <summary>
        /// patsNumber is stored as the entry's EntityID. LetLogOldLetterName is set to 0 rather
        /// than left null, so entries written here read back as 0.
        /// </summary>
        public static void SaveToTLetterLog(int patsNumber, int letterId, string comments)
        {
            var newLog = TLetterLog.NewTLetterLog();
            newLog.EntityID = patsNumber;
            newLog.LetLogLetterID = letterId;
            newLog.LetLogDate = DateTimer.Now;
            newLog.LetLogOldLetterName = 0;
            newLog.LetLogComment = comments;
            // Save writes the new entry, and any exception it raises reaches the caller because
            // nothing here catches it.
            newLog.Save();
        }

        /// <summary>
        /// The caller supplies the TLetter to update. Its data and name are replaced before Save
        /// persists it.
        /// </summary>
        public static void SaveToTLetter(TLetter tLetter, string letterName, Byte[] _fileByteArray)
        {
            tLetter.LetterData = _fileByteArray;
            tLetter.LetterName = letterName;
            tLetter.Save();
        }


        /// <summary>
        /// Kinds of letter batch processing. No member of this file refers to them.
        /// </summary>
        public enum LetterProcessType
        {
            STATEMENT = 1,
            CLAIM = 2,
            RECALL_POSTCARD = 3,
            RECALL_LETTER = 4,
            RECALL_EMAIL = 5,
            COLLECTION_RRS = 6
        }

        /// <summary>
        /// Letter classes. ENVELOPE in LetterType takes its value from STANDARD_DISPLAY, which is 1
        /// and so clashes with no letter ID.
        /// </summary>
        public enum LetterClassEnum
        {
            STANDARD_DISPLAY = 1,
            STANDARD_NON_DISPLAY = 2,
            FREE_FORM = 3
        }

        /// <summary>
        /// IDs 16, 17 and 30 have no name here, although the LetterType nested in LetterLogInfo
        /// names them. Values 100 and 101 exist only here. The two enums can be mixed only by
        /// casting through int.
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
            LETTER_POSTCARD_RECALL_NOTIFICATION = 100,
            LETTER_EMAIL_RECALL_NOTIFICATION = 101,
            // The names the letter log uses: the no-show letter is sent once a DNS charge is
            // taken back or waived, and a claim entry logs an insurance filing.
            NoShow = LETTER_DNS_NO_CHARGE,
            /// <summary>
            /// NoShow and ClaimEntry share the values 7 and 8 with other names, so Enum.ToString on
            /// those values may return either name. Compare these members by value, not by name.
            /// </summary>
            ClaimEntry = LETTER_INS_FILING,
            // The letter class (tLetters.LetterClass) of the letters mailed in an envelope, which the
            // recall setup offers (inferred: the standard displayed letters, as the statement is).
            ENVELOPE = (int)LetterClassEnum.STANDARD_DISPLAY,
        }
    }
}

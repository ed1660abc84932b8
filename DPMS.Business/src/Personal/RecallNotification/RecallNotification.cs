using System;
using Csla.Data;

namespace DPMS.Business.Personal.RecallNotification
{
    /// <summary>
    /// One patient's row of a recall notification run (read-only, from the recall notification
    /// procedures).
    /// </summary>
    [Serializable]
    public class RecallNotification
    {
        public int RecallRecord { get; private set; }
        public DateTime RecallDate { get; private set; }
        public int RecallType { get; private set; }
        public DateTime PostedDate { get; private set; }
        public int PatsNumber { get; private set; }
        public string PatsTitle { get; private set; }
        public string PatsFirstName { get; private set; }
        public string PatsMiddleInit { get; private set; }
        public string PatsLastName { get; private set; }
        public string PatsEmail { get; private set; }
        public int BillPartyNumber { get; private set; }
        public string BillPartyTitle { get; private set; }
        public string BillPartyFirstName { get; private set; }
        public string BillPartyMiddleInit { get; private set; }
        public string BillPartyLastName { get; private set; }
        public string BillPartyAddress1 { get; private set; }
        public string BillPartyAddress2 { get; private set; }
        public string BillPartyCity { get; private set; }
        public string BillPartyState { get; private set; }
        public string BillPartyZip { get; private set; }
        public DateTime? LastKeptAppt { get; private set; }
        public DateTime? NextAppt { get; private set; }
        public DateTime? Appt { get; private set; }

        /// <summary>
        /// The patient's own recall action (a RecallActions value).
        /// </summary>
        public int DefaultAction { get; private set; }

        /// <summary>
        /// Chosen on the screen for processing.
        /// </summary>
        public bool Selected { get; set; }

        /// <summary>
        /// The patient has an e-mail address to send the recall to.
        /// </summary>
        public bool HasEmail => !string.IsNullOrWhiteSpace(PatsEmail);

        /// <summary>
        /// The patient's first and last name, e.g. "Ann Smith".
        /// </summary>
        public string PatientName
        {
            get { return new Utilities.NameFormatter(PatsFirstName, PatsLastName).FirstNameLast; }
        }

        internal RecallNotification(SafeDataReader reader)
        {
            RecallRecord = reader.GetInt32("RecallRecord");
            RecallDate = reader.GetDateTime("RecallDate");
            RecallType = reader.GetInt32("RecallType");
            PostedDate = reader.GetDateTime("PostedDate");
            PatsNumber = reader.GetInt32("PatsNumber");
            PatsTitle = reader.GetString("PatsTitle");
            PatsFirstName = reader.GetString("PatsFirstName");
            PatsMiddleInit = reader.GetString("PatsMiddleInit");
            PatsLastName = reader.GetString("PatsLastName");
            PatsEmail = reader.GetString("PatsEmail");
            BillPartyNumber = reader.GetInt32("BillPartyNumber");
            BillPartyTitle = reader.GetString("BillPartyTitle");
            BillPartyFirstName = reader.GetString("BillPartyFirstName");
            BillPartyMiddleInit = reader.GetString("BillPartyMiddleInit");
            BillPartyLastName = reader.GetString("BillPartyLastName");
            BillPartyAddress1 = reader.GetString("BillPartyAddress1");
            BillPartyAddress2 = reader.GetString("BillPartyAddress2");
            BillPartyCity = reader.GetString("BillPartyCity");
            BillPartyState = reader.GetString("BillPartyState");
            BillPartyZip = reader.GetString("BillPartyZip");
            LastKeptAppt = reader.IsDBNull("LastKeptAppt") ? (DateTime?)null : reader.GetDateTime("LastKeptAppt");
            NextAppt = reader.IsDBNull("NextAppt") ? (DateTime?)null : reader.GetDateTime("NextAppt");
            Appt = reader.IsDBNull("Appt") ? (DateTime?)null : reader.GetDateTime("Appt");
            DefaultAction = reader.GetInt32("DefaultAction");
        }
    }
}

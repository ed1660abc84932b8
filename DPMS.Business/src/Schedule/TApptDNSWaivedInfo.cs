/*
 * Loads one read-only row of tApptDNSWaived, which is an appointment record plus a nullable
 * DNSWaived value, and decides whether a DNS waiver can still be applied. GetByApptid sends
 * criteria through the data portal to DataPortal_Fetch, which maps the first matching row. Map
 * also builds a TAppt from that same row and keeps it in appt. CanWaiveDNS compares DNSWaived with
 * the apptStatus.DNS code, and ResolveAppt passes the held TAppt and the DNSWaived value to
 * BLL.ResolveAppt.
 */
namespace DPMS.Business.Schedule
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Collections.Generic;
    using System.Text;
    using Csla;
    using Csla.Data;

    [Serializable]
    public class TApptDNSWaivedInfo : ReadOnlyBase<TApptDNSWaivedInfo>
    {
        /// <summary>
        /// Appointment built by Map from the fetched row and handed on by ResolveAppt; it is set
        /// only on instances loaded from a reader.
        /// </summary>
        TAppt appt;
        /// <summary>
        /// Cache for CanWaiveDNS; the getter overwrites it on every read.
        /// </summary>
        private bool _canWaiveDNS = false;

        protected static void AddObjectAuthorizationRules()
        {
        }
        public void ResolveAppt()
        {
            // Does nothing when DNSWaived is null, so an appointment with no recorded value is
            // left unresolved.
            if (this.DNSWaived.HasValue)
                BLL.ResolveAppt(this.appt, this.DNSWaived.Value);
        }
        public bool CanWaiveDNS
        {
            get {
                // A null DNSWaived is treated as 0 for the comparison below.
                int nDNSWaived = this.DNSWaived ?? 0;
                // Any value equal to or above (int)apptStatus.DNS blocks the waiver; lower values
                // allow it.
                if(nDNSWaived >= (int)apptStatus.DNS )
                    _canWaiveDNS = false;
                else
                    _canWaiveDNS = true;
                return _canWaiveDNS;
            }
            // A value set here lasts only until the next read, because the getter recomputes it.
            set { _canWaiveDNS = value; }
        }
        private void DataPortal_Fetch(TApptDNSWaivedCriteria criteria)
        {
            // The column list must cover every name Map reads; the WHERE text and its parameters
            // both come from criteria.StateBag.
            string selectStatement = string.Format("SELECT [apptid], [dtappt], [chairid], [PatsNumber], [patintid], [taskcd], [minutes], [statcd], [apptnotes], [userid], [dtmodfd], [uploaded], [Provider], [ConfirmStatus], [ConfirmNotes], [dtcreated], [dtresolved], [tasksubtype], [OfficeID], [subtask], [patient], [DNSWaived] FROM [dbo].[tApptDNSWaived] {0}", ADOHelper.BuildWhereStatement(criteria.StateBag));
            using (SqlConnection connection = new SqlConnection(ADOHelper.ConnectionString))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(selectStatement, connection))
                {
                    command.Parameters.AddRange(ADOHelper.SqlParameters(criteria.StateBag));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader()))
                    {
                        if (reader.Read())
                        {
                            this.Map(reader);
                        }
                        else
                        {
                            // A missing row throws rather than returning an object with empty
                            // fields.
                            throw new Exception(string.Format("The record was not found in 'tApptDNSWaived' using the following criteria: {0}.", criteria));
                        }
                    }
                }
            }
        }


        private int _apptid;
        private DateTime? _dtappt;
        private short _chairid;
        private int? _patsNumber;
        private int _patintid;
        private short _taskcd;
        private short _minutes;
        private short _statcd;
        private string _apptnotes;
        private int _userid;
        private DateTime _dtmodfd;
        private bool _uploaded;
        private int _provider;
        private int _confirmStatus;
        private string _confirmNotes;
        private DateTime? _dtcreated;
        private DateTime? _dtresolved;
        private short _tasksubtype;
        private int _officeID;
        private string _subtask;
        private string _patient;
        private int? _dNSWaived;

        /// <summary>
        /// Reads the reader's current row, building the TAppt first from the same row.
        /// SafeDataReader turns database nulls into type defaults, so columns read directly come
        /// back as 0, false, an empty string or the minimum date. Only the IsDBNull checks keep
        /// null for the nullable fields.
        /// </summary>
        private void Map(SafeDataReader reader)
        {
            this.appt = new TAppt(reader);
            this._apptid = reader.GetInt32("apptid");
            this._dtappt = reader.IsDBNull("dtappt") ? (DateTime?)null : reader.GetDateTime("dtappt");
            this._chairid = reader.GetInt16("chairid");
            this._patsNumber = reader.IsDBNull("PatsNumber") ? (int?)null : reader.GetInt32("PatsNumber");
            this._patintid = reader.GetInt32("patintid");
            this._taskcd = reader.GetInt16("taskcd");
            this._minutes = reader.GetInt16("minutes");
            this._statcd = reader.GetInt16("statcd");
            this._apptnotes = reader.GetString("apptnotes");
            this._userid = reader.GetInt32("userid");
            this._dtmodfd = reader.GetDateTime("dtmodfd");
            this._uploaded = reader.GetBoolean("uploaded");
            this._provider = reader.GetInt32("Provider");
            this._confirmStatus = reader.GetInt32("ConfirmStatus");
            this._confirmNotes = reader.GetString("ConfirmNotes");
            this._dtcreated = reader.IsDBNull("dtcreated")? (DateTime?)null: reader.GetDateTime("dtcreated");
            this._dtresolved = reader.IsDBNull("dtresolved")? (DateTime?)null: reader.GetDateTime("dtresolved");
            this._tasksubtype = reader.GetInt16("tasksubtype");
            this._officeID = reader.GetInt32("OfficeID");
            this._subtask = reader.GetString("subtask");
            this._patient = reader.GetString("patient");
            // DNSWaived stays null when the column is null; CanWaiveDNS then treats it as 0 and
            // ResolveAppt skips it.
            this._dNSWaived = reader.IsDBNull("DNSWaived")? (int?)null: reader.GetInt32("DNSWaived");
        }

        private TApptDNSWaivedInfo()
        { /* require use of factory methods */ }

        /// <summary>
        /// Sets only the key; every other field keeps its default and appt stays null.
        /// </summary>
        internal TApptDNSWaivedInfo(int apptid)
        {
            _apptid = apptid;
            
        }
        /// <summary>
        /// The caller must already have called Read on the reader.
        /// </summary>
        internal TApptDNSWaivedInfo(SafeDataReader reader)
        {
            Map(reader);
        }

        #region Properties

        /// <summary>
        /// Marks Apptid as key, but not identity, for data-binding components.
        /// </summary>
        [System.ComponentModel.DataObjectField(true, false)]
        public int Apptid
        {
            get { return _apptid; }
        }
        
        public DateTime? Dtappt
        {
            get { return _dtappt; }
        }
        
        public short Chairid
        {
            get { return _chairid; }
        }
        
        public int? PatsNumber
        {
            get { return _patsNumber; }
        }
        
        public int Patintid
        {
            get { return _patintid; }
        }
        
        public short Taskcd
        {
            get { return _taskcd; }
        }
        
        public short Minutes
        {
            get { return _minutes; }
        }
        
        public short Statcd
        {
            get { return _statcd; }
        }
        
        public string Apptnotes
        {
            get { return _apptnotes; }
        }
        
        public int Userid
        {
            get { return _userid; }
        }
        
        public DateTime Dtmodfd
        {
            get { return _dtmodfd; }
        }
        
        public bool Uploaded
        {
            get { return _uploaded; }
        }
        
        public int Provider
        {
            get { return _provider; }
        }
        
        public int ConfirmStatus
        {
            get { return _confirmStatus; }
        }
        
        public string ConfirmNotes
        {
            get { return _confirmNotes; }
        }
        
        public DateTime? Dtcreated
        {
            get { return _dtcreated; }
        }
        
        public DateTime? Dtresolved
        {
            get { return _dtresolved; }
        }
        
        public short Tasksubtype
        {
            get { return _tasksubtype; }
        }
        
        public int OfficeID
        {
            get { return _officeID; }
        }
        
        public string Subtask
        {
            get { return _subtask; }
        }
        
        public string Patient
        {
            get { return _patient; }
        }
        
        /// <summary>
        /// Raw waiver value; its comparison against apptStatus.DNS drives CanWaiveDNS.
        /// </summary>
        public int? DNSWaived
        {
            get { return _dNSWaived; }
        }
        #endregion

        
        public static TApptDNSWaivedInfo GetByApptid(int apptid)
        {
            // Throws through DataPortal_Fetch when no row has this apptid.
            return DataPortal.Fetch<TApptDNSWaivedInfo>(new TApptDNSWaivedCriteria { Apptid = apptid });
        }

        
        public static bool Exists(TApptDNSWaivedCriteria criteria)
        {
            // Answers through ExistsCommand without loading an object.
            return ExistsCommand.Execute(criteria);
        }
    }

}

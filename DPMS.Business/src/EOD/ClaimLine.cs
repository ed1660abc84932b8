/*
 * Loads the insurance claim lines used at end of day. InsClaimsInfoFactory runs one stored
 * procedure, passing the date one month before today, and reads its two result sets in order. The
 * first set becomes InsClaimLines with lines on cap or discount-off fee schedules removed. The
 * second becomes PreAuthClaimLines and is not filtered. ClaimLine is a flat holder for one row,
 * and its constructor maps each column by name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Csla;
using Csla.Data;
using DPMS.Business.Insurance;
using DPMS.Business.Maint;

namespace DPMS.Business.EOD {
    [Serializable]
    public class ClaimLine {
        #region "fields/propeties"

        private int _txPatsNumber;
        public int txPatsNumber {
            get {
                return _txPatsNumber;
            }
            set {
                _txPatsNumber = value;
            }
        }

        private string _patsLastName;
        public string patsLastName {
            get {
                return _patsLastName;
            }
            set {
                _patsLastName = value;
            }
        }

        private string _patsFirstName;
        public string patsFirstName {
            get {
                return _patsFirstName;
            }
            set {
                _patsFirstName = value;
            }
        }

        private string _procedureCodeDesc;
        public string procedureCodeDesc {
            get {
                return _procedureCodeDesc;
            }
            set {
                _procedureCodeDesc = value;
            }
        }

        private string _procedureCode;
        public string procedureCode {
            get {
                return _procedureCode;
            }
            set {
                _procedureCode = value;
            }
        }

        private int _patsPrimaryInsPolID;
        public int patsPrimaryInsPolID {
            get {
                return _patsPrimaryInsPolID;
            }
            set {
                _patsPrimaryInsPolID = value;
            }
        }



        private bool _isMedicaid;
        public bool isMedicaid {
            get {
                return _isMedicaid;
            }
            set {
                _isMedicaid = value;
            }
        }

        private DateTime _txCompletionDate;
        public DateTime txCompletionDate {
            get {
                return _txCompletionDate;
            }
            set {
                _txCompletionDate = value;
            }
        }

        private decimal _txAmount;
        public decimal txAmount {
            get {
                return _txAmount;
            }
            set {
                _txAmount = value;
            }
        }

        private Int32 _insFeeSchedule;
        public Int32 insFeeSchedule {
            get {
                return _insFeeSchedule;
            }
            set {
                _insFeeSchedule = value;
            }
        }

        private String _preAuthID;
        public String preAuthID {
            get {
                return _preAuthID;
            }
            set {
                _preAuthID = value;
            }
        }

        private Boolean _preAuthDenied;
        public Boolean preAuthDenied {
            get {
                return _preAuthDenied;
            }
            set {
                _preAuthDenied = value;
            }
        }

        private int _txNumber;
        public int txNumber {
            get {
                return _txNumber;
            }
            set {
                _txNumber = value;
            }
        }

        private DateTime _txDate;
        public DateTime txDate {
            get {
                return _txDate;
            }
            set {
                _txDate = value;
            }
        }

        private DateTime _arRecordDate;
        public DateTime arRecordDate {
            get {
                return _arRecordDate;
            }
            set {
                _arRecordDate = value;
            }
        }

        private int _polCoverageID;
        public int polCoverageID {
            get {
                return _polCoverageID;
            }
            set {
                _polCoverageID = value;
            }
        }
        private string _comment;
        public string comment {
            get {
                return _comment;
            }
            set {
                _comment = value;
            }
        }
        /// <summary>
        /// The constructor does not fill this, so it stays null unless a caller sets it.
        /// </summary>
        public string generalInformation { get; set; }
        #endregion

        /// <summary>
        /// Reads the reader's current row, so the caller must have called Read first. The column
        /// names must match the procedure's output. SafeDataReader turns database nulls into
        /// defaults: an empty string, 0, false or DateTime.MinValue.
        /// </summary>
        internal ClaimLine(SafeDataReader reader) {
            _txPatsNumber = reader.GetInt32("TxPatsNumber");
            _patsLastName = reader.GetString("PatsLastName");
            _patsFirstName = reader.GetString("PatsFirstName");
            _procedureCodeDesc = reader.GetString("ProcedureCodeDesc");
            _procedureCode = reader.GetString("ProcedureCode");
            _patsPrimaryInsPolID = reader.GetInt32("PatsPrimaryInsPolID");
            _isMedicaid = reader.GetBoolean("IsMedicaid");
            _txCompletionDate = reader.GetDateTime("TxCompletionDate");
            _txAmount = reader.GetDecimal("TxAmount");
            _insFeeSchedule = reader.GetInt32("InsFeeSchedule");
            _preAuthID = reader.GetString("PreAuthID");
            _preAuthDenied = reader.GetBoolean("PreAuthDenied");
            _txNumber = reader.GetInt32("TxNumber");
            _txDate = reader.GetDateTime("TxDate");
            _txCompletionDate = reader.GetDateTime("TxCompletionDate");
            _arRecordDate = reader.GetDateTime("ARRecordDate");
            _polCoverageID = reader.GetInt32("PolCoverageID");
            _comment = reader.GetString("Comment");
        }
    }

    [Serializable]
    public class InsClaimsInfoFactory : CommandBase<InsClaimsInfoFactory> {
        #region "fields/properties"
        /// <summary>
        /// After the fill, this holds only lines whose fee schedule is not a cap or discount-off
        /// plan.
        /// </summary>
        private List<ClaimLine> _InsClaimLines;
        public List<ClaimLine> InsClaimLines {
            get {
                return _InsClaimLines;
            }
        }

        private List<ClaimLine> _PreAuthClaimLines;
        public List<ClaimLine> PreAuthClaimLines {
            get {
                return _PreAuthClaimLines;
            }
        }
        #endregion
        /// <summary>
        /// One reader serves both result sets, so the procedure must return the initial claims
        /// first and the pre-auth lines second. The timeout comes from the report settings.
        /// </summary>
        protected override void DataPortal_Execute() {
            using (SqlConnection cn = new SqlConnection(ADOHelper.ConnectionString)) {
                cn.Open();
                using (SqlCommand command = new SqlCommand("[usp_Claims_PreAuth_And_Initial]", cn)) {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandTimeout = TConfig.Current.ReportSettings.Report_General_Timeout;
                    // One month before DateTimer.Today. AddMonths clamps the day, so the 31st
                    // becomes the last day of the previous month.
                    command.Parameters.AddWithValue("@CurDate", DateTimer.Today.AddMonths(-1));
                    using (SafeDataReader reader = new SafeDataReader(command.ExecuteReader())) {
                        FillInsClaimLines(reader);
                        // Moves to the second result set, the pre-auth lines.
                        reader.NextResult();
                        FillPreAuthClaimLines(reader);
                    }
                }
            }
        }

        public static InsClaimsInfoFactory Get() {
            return DataPortal.Execute<InsClaimsInfoFactory>(new InsClaimsInfoFactory());
        }

        #region "private functions"

        /// <summary>
        /// Builds the raw list, then swaps it for the filtered one.
        /// </summary>
        private void FillInsClaimLines(SafeDataReader reader) {
            _InsClaimLines = new List<ClaimLine>();
            // The first Read is checked before looping, so an empty result set leaves an empty
            // list.
            if (reader.Read()) {
                do {
                    _InsClaimLines.Add(new ClaimLine(reader));
                } while (reader.Read());
            }
            // NotCapOrDisc reads _InsClaimLines, so it must run after the loop has filled the
            // list.
            _InsClaimLines = this.NotCapOrDisc();
        }

        private void FillPreAuthClaimLines(SafeDataReader reader) {
            _PreAuthClaimLines = new List<ClaimLine>();
            if (reader.Read()) {
                do {
                    _PreAuthClaimLines.Add(new ClaimLine(reader));
                } while (reader.Read());
            }
        }
        #endregion
        #region "public functions"

        /// <summary>
        /// Keeps a line when its fee schedule is not in TFeeScheduleList.All, or when the schedule
        /// is neither a cap nor a discount-off plan. &amp;&amp; binds tighter than ||. For example,
        /// a line on an unknown schedule ID is kept, while a line on a cap schedule is dropped.
        /// </summary>
        public List<ClaimLine> NotCapOrDisc() {
            List<ClaimLine> filteredSet = new List<ClaimLine>();
            foreach (ClaimLine claimLine in _InsClaimLines) {
                TFeeSchedule fee = TFeeScheduleList.All.FirstOrDefault(x => x.FeeID == claimLine.insFeeSchedule);
                if (fee == null || !fee.IsCapPlan() && !fee.IsDiscOffPlan()) {
                    filteredSet.Add(claimLine);
                }
            }
            return filteredSet;
        }

        /// <summary>
        /// Applies the same cap and discount-off test to the pre-auth lines, looking the schedule
        /// up through ByFeeScheduleID for each check. The fill does not apply it, so
        /// PreAuthClaimLines stays unfiltered unless a caller uses this.
        /// </summary>
        public List<ClaimLine> NotCapOrDiscPreAuth() {
            return _PreAuthClaimLines.Where(x => !TFeeScheduleList.ByFeeScheduleID(x.insFeeSchedule).IsCapPlan() && !TFeeScheduleList.ByFeeScheduleID(x.insFeeSchedule).IsDiscOffPlan()).ToList();
        }



        #endregion
    }

}

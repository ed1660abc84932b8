using System;
using DPMS.Business;
using DPMS.Business.Schedule;

namespace DPMS.Reports
{
    // The plain daily and monthly report windows of the chooser (see ReportWindow).

    /// <summary>Appointments in the range (the next day by default), each with its time.</summary>
    public class frmNextPrt : ReportWindow
    {
        public frmNextPrt() : base("Appointment List", true,
            @"SELECT a.dtappt AS Appointment, a.chairid AS Chair, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, t.taskdesclong AS Task, a.minutes AS Minutes, s.statdesc AS Status
              FROM tAppt a JOIN tPats p ON p.PatsNumber = a.PatsNumber LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd LEFT JOIN tStatuscodes s ON s.statcd = a.statcd
              WHERE a.dtappt >= @From AND a.dtappt < @To ORDER BY a.dtappt, a.chairid")
        {
            deFrom.DateTime = deTo.DateTime = DateTimer.Today.AddDays(1);
        }
    }

    /// <summary>Appointments kept in the range.</summary>
    public class DailyActive : ReportWindow
    {
        public DailyActive() : base("Daily Activity", true,
            @"SELECT a.dtappt AS Appointment, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, t.taskdesclong AS Task, s.statdesc AS Status
              FROM tAppt a JOIN tPats p ON p.PatsNumber = a.PatsNumber LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd JOIN tStatuscodes s ON s.statcd = a.statcd
              WHERE s.IsKept = 1 AND a.dtappt >= @From AND a.dtappt < @To ORDER BY a.dtappt") { }
    }

    /// <summary>The treatment on the appointments of the range and what it comes to.</summary>
    public class frmProductionForecast : ReportWindow
    {
        public frmProductionForecast() : base("Production Forecast", true,
            @"SELECT a.dtappt AS Appointment, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, c.ProcedureCode AS Code, t.TxAmount AS Amount
              FROM tDentalTreatmentPlan t JOIN tAppt a ON a.apptid = t.TxApptID JOIN tPats p ON p.PatsNumber = a.PatsNumber LEFT JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
              WHERE a.dtappt >= @From AND a.dtappt < @To ORDER BY a.dtappt") { }
    }

    /// <summary>Ledger entries of one classification (tARSubTypes: 1 charges, 2 payments, 3 adjustments) posted in the range.</summary>
    public class TransactionWindow : ReportWindow
    {
        public const string Select =
            @"SELECT a.ARRecordDate AS Posted, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, s.TypeDesc AS Type, a.ARAmount AS Amount, a.ARReference AS Reference, a.ARUserID AS UserID
              FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType ";

        public TransactionWindow(string title, int classification) : base(title, true,
            Select + "WHERE (@Class = 0 OR s.Classification = @Class) AND a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY a.ARRecordDate, Patient",
            "Class", classification) { }
    }

    public class frmProdDaysheet : TransactionWindow
    {
        public frmProdDaysheet() : base("Production Daysheet", 1) { }
    }

    public class frmDaysheet : TransactionWindow
    {
        public frmDaysheet() : base("Daysheet", 0) { }
    }

    public class frmAdjrpt : TransactionWindow
    {
        public frmAdjrpt() : base("Adjustments", 2) { }
    }

    public class frmPaymentLedger : TransactionWindow
    {
        public frmPaymentLedger() : base("Payment Ledger", 3) { }

        /// <summary>Prints the payments closed out by one end-of-day (its header number) dated recordDate.</summary>
        public static void PrintPaymentLedger(int eodHeader, DateTime recordDate)
        {
            var rows = Read(Select + "WHERE s.Classification = 3 AND a.EODHeader = @EOD ORDER BY a.ARRecordDate, Patient", "EOD", eodHeader);
            using (var report = new ListReport($"Payment Ledger {recordDate:d}", rows))
                report.PrintDialog();
        }
    }

    /// <summary>Appointments in the range confirmed or not (TAppt.ConfirmStatusEnum: Confirmed, Confirmed_Online), with the phone to call.</summary>
    public class ConfirmRpt : ReportWindow
    {
        public ConfirmRpt() : base("Confirmation Report", true,
            @"SELECT a.dtappt AS Appointment, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsHomePhone AS Phone,
                     CASE WHEN a.ConfirmStatus IN (" + (int)TAppt.ConfirmStatusEnum.Confirmed + ", " + (int)TAppt.ConfirmStatusEnum.Confirmed_Online + @") THEN 'Yes' ELSE 'No' END AS Confirmed, a.ConfirmNotes AS Notes
              FROM tAppt a JOIN tPats p ON p.PatsNumber = a.PatsNumber
              WHERE a.dtappt >= @From AND a.dtappt < @To ORDER BY a.dtappt") { }
    }

    /// <summary>Minutes booked per day and chair in the range (cancelled appointments, by the patient or the office, left out).</summary>
    public class TimeManage : ReportWindow
    {
        public TimeManage() : base("Time Management", true,
            @"SELECT CAST(dtappt AS date) AS Day, chairid AS Chair, COUNT(*) AS Appointments, SUM(minutes) AS Minutes
              FROM tAppt WHERE dtappt >= @From AND dtappt < @To AND statcd NOT IN (@Cancelled, @OfficeCancelled) GROUP BY CAST(dtappt AS date), chairid ORDER BY Day, Chair",
            "Cancelled", TAppt.SCHD_CELL_CANCELLED, "OfficeCancelled", TAppt.SCHD_CELL_OFFICE_CANCELLED) { }
    }

    /// <summary>The active credit cards on file for automatic payments and their expiry.</summary>
    public class frmCreditExpDateRpt : ReportWindow
    {
        public frmCreditExpDateRpt() : base("Credit Card Expiration", false,
            @"SELECT NameOnAccount AS Name, CreditCardType AS Card, CreditCardLastFour AS LastFour, CreditCardExpireDate AS Expires, BillPartyNumber
              FROM tAutoDraftHeader WHERE AccountActive = 1 AND CreditCardExpireDate IS NOT NULL ORDER BY Name") { }
    }

    /// <summary>Totals of the range per transaction type.</summary>
    public class frmMthjrnl : ReportWindow
    {
        public frmMthjrnl() : base("Monthly Journal", true,
            @"SELECT s.TypeDesc AS Type, COUNT(*) AS Entries, SUM(a.ARAmount) AS Total
              FROM tAR a JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
              WHERE a.ARRecordDate >= @From AND a.ARRecordDate < @To GROUP BY s.TypeDesc ORDER BY s.TypeDesc") { }
    }
}

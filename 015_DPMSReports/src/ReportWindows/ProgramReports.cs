using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DPMS.Reports.Classes.Recalls;

namespace DPMS.Reports
{
    // The report windows and reports that the main program opens besides the chooser's.

    /// <summary>Patients whose first visit falls in the range.</summary>
    public class frmNewPatient : ReportWindow
    {
        public frmNewPatient() : base("New Patients", true,
            @"SELECT PatsFirstVisitDate AS FirstVisit, CONCAT(PatsLastName, ', ', PatsFirstName) AS Patient, r.RefsDesc AS Referral, PatsHomePhone AS Phone
              FROM tPats LEFT JOIN tRefs r ON r.RefsType = PatsRefType
              WHERE PatsFirstVisitDate >= @From AND PatsFirstVisitDate < @To ORDER BY PatsFirstVisitDate") { }
    }

    /// <summary>The payments to deposit: each payment of the range with its type, the total per type.</summary>
    public class frmDepslip : ReportWindow
    {
        private const string Deposits =
            @"SELECT s.TypeDesc AS Type, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, a.ARReference AS Reference, -a.ARAmount AS Amount
              FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
              WHERE s.Classification = 2 AND ";

        public frmDepslip() : base("Deposit Slip", true, Deposits + "a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY s.TypeDesc, Patient") { }

        /// <summary>Prints the deposit slip of the payments one end-of-day (its header number) closed out.</summary>
        public static void PrintReportForEOD(DateTime recordDate, int eodHeader)
        {
            var rows = Read(Deposits + "a.EODHeader = @EOD ORDER BY s.TypeDesc, Patient", "EOD", eodHeader);
            using (var report = new ListReport($"Deposit Slip {recordDate:d}", rows))
                report.PrintDialog();
        }
    }

    /// <summary>One batch of recall notifications: who was notified, their recall date and appointments.</summary>
    public class rptRecallNotificationHistory : ListReport
    {
        public rptRecallNotificationHistory(List<RecallHistoryInfo> history)
        {
            var rows = new DataTable();
            foreach (var c in new[] { "Patient", "Recall", "Last Appt", "Next Appt" })
                rows.Columns.Add(c);
            foreach (var h in history)
                rows.Rows.Add(h.PatientName, h.RecallDate.ToString("d"), h.LastAppointment, h.NextAppointment);
            var first = history.FirstOrDefault();
            Fill(first == null ? "Recall Notification History" : $"Recall Notification History {first.NotificationDate:d} - {first.ActionSummary}", rows);
        }
    }

    /// <summary>The families whose statements are suppressed (tBillParty.BPSupressStatements).</summary>
    public class rptSuppressedStatements : ListReport
    {
        /// <param name="billPartyNumbers">The families to look at; null for all.</param>
        public void GetReportAndShow(IEnumerable<int> billPartyNumbers)
        {
            var rows = ReportWindow.Read(
                @"SELECT BillPartyNumber, CONCAT(BillPartyLastName, ', ', BillPartyFirstName) AS Family, BillPartyHomePhone AS Phone
                  FROM tBillParty WHERE BPSupressStatements = 1 ORDER BY Family");
            if (billPartyNumbers != null)
            {
                var wanted = new HashSet<int>(billPartyNumbers);
                foreach (var r in rows.AsEnumerable().Where(r => !wanted.Contains(Convert.ToInt32(r["BillPartyNumber"]))).ToList())
                    rows.Rows.Remove(r);
            }
            Fill("Suppressed Statements", rows);
            ShowPreviewDialog();
        }
    }
}

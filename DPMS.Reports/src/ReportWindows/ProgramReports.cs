using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DPMS.Reports.Classes.Recalls;

namespace DPMS.Reports
{
    // The report windows and reports that the main program opens besides the chooser's.

    /// <summary>Patients whose first visit (their first kept appointment) falls in the range.</summary>
    public class frmNewPatient : ReportWindow
    {
        /// <summary>Each patient's first visit: PatsNumber and FirstVisit, the day of the patient's first kept appointment.</summary>
        public const string FirstVisits =
            @"(SELECT a.PatsNumber, CAST(MIN(a.dtappt) AS date) AS FirstVisit FROM tAppt a JOIN tStatuscodes s ON s.statcd = a.statcd
               WHERE s.IsKept = 1 GROUP BY a.PatsNumber)";

        public frmNewPatient() : base("New Patients", true,
            @"SELECT v.FirstVisit, CONCAT(PatsLastName, ', ', PatsFirstName) AS Patient, r.RefsDesc AS Referral, PatsHomePhone AS Phone
              FROM tPats JOIN " + FirstVisits + @" v ON v.PatsNumber = tPats.PatsNumber LEFT JOIN tRefs r ON r.RefsType = PatsRefType
              WHERE v.FirstVisit >= @From AND v.FirstVisit < @To ORDER BY v.FirstVisit") { }
    }

    /// <summary>The payments to deposit: each payment of the range with its type, the total per type.</summary>
    public class frmDepslip : ReportWindow
    {
        /// <summary>The payments that {0} picks, each type's followed by a Total line of the type.</summary>
        private const string Deposits =
            @"SELECT Type, Patient, Reference, Amount FROM (
                SELECT s.TypeDesc AS Type, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, a.ARReference AS Reference, -a.ARAmount AS Amount, 0 AS IsTotal
                FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
                WHERE s.Classification = 3 AND {0}
                UNION ALL
                SELECT s.TypeDesc, 'Total', NULL, -SUM(a.ARAmount), 1
                FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
                WHERE s.Classification = 3 AND {0} GROUP BY s.TypeDesc) d
              ORDER BY Type, IsTotal, Patient";

        public frmDepslip() : base("Deposit Slip", true, string.Format(Deposits, "a.ARRecordDate >= @From AND a.ARRecordDate < @To")) { }

        /// <summary>Prints the deposit slip of the payments one end-of-day (its header number) closed out.</summary>
        public static void PrintReportForEOD(DateTime recordDate, int eodHeader)
        {
            var rows = Read(string.Format(Deposits, "a.EODHeader = @EOD"), "EOD", eodHeader);
            using (var report = new ListReport($"Deposit Slip {recordDate:d}", rows))
                report.PrintDialog();
        }
    }

    /// <summary>The payments of one end-of-day (its header number), or of one day when there is none.</summary>
    public class rptPaymentLedger : ListReport
    {
        public void HideParameters() { }

        public void GetReport(int? eodHeader, DateTime day)
        {
            var rows = eodHeader.HasValue
                ? ReportWindow.Read(TransactionWindow.Select + "WHERE s.Classification = 3 AND a.EODHeader = @EOD ORDER BY a.ARRecordDate, Patient", "EOD", eodHeader.Value)
                : ReportWindow.Read(TransactionWindow.Select + "WHERE s.Classification = 3 AND a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY a.ARRecordDate, Patient",
                    "From", day.Date, "To", day.Date.AddDays(1));
            Fill($"Payment Ledger {day:d}", rows);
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

namespace DPMS.Reports.Forms
{
    /// <summary>The families' balances by age as the last ageing update left them (tAgeing, a row per patient): a row per family, its patients' sums.</summary>
    public class frmAccountsReceivableReport : ReportWindow
    {
        public frmAccountsReceivableReport() : base("Accounts Receivable", false,
            @"SELECT CONCAT(b.BillPartyLastName, ', ', b.BillPartyFirstName) AS Family, SUM(g.FamDueNow) AS DueNow, SUM(g.FamCurrent) AS Current,
                     SUM(g.Fam30Day) AS Days30, SUM(g.Fam60Day) AS Days60, SUM(g.Fam90Day) AS Days90, SUM(g.Fam120Day) AS Days120, MAX(g.LastPdDate) AS LastPaid
              FROM tAgeing g JOIN tBillParty b ON b.BillPartyNumber = g.FamilyID
              GROUP BY g.FamilyID, b.BillPartyLastName, b.BillPartyFirstName
              HAVING SUM(g.FamDueNow) <> 0 OR SUM(g.FamCurrent) <> 0 OR SUM(g.Fam30Day) <> 0 OR SUM(g.Fam60Day) <> 0 OR SUM(g.Fam90Day) <> 0 OR SUM(g.Fam120Day) <> 0
              ORDER BY Family") { }
    }

    /// <summary>Payments of the range not wholly applied to charges (tArApplyTo), with what is left.</summary>
    public class frmUnappliedPayment : ReportWindow
    {
        public frmUnappliedPayment() : base("Unapplied Payments", true,
            @"SELECT a.ARRecordDate AS Posted, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, s.TypeDesc AS Type, -a.ARAmount AS Amount,
                     -a.ARAmount - ISNULL((SELECT SUM(t.Amount) FROM tArApplyTo t WHERE t.ArTransNumber = a.ARTransNumber), 0) AS Unapplied
              FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
              WHERE s.Classification = 3 AND a.ARRecordDate >= @From AND a.ARRecordDate < @To
                AND -a.ARAmount - ISNULL((SELECT SUM(t.Amount) FROM tArApplyTo t WHERE t.ArTransNumber = a.ARTransNumber), 0) > 0
              ORDER BY a.ARRecordDate") { }
    }
}

namespace DPMS.Reports.Forms.Insurance
{
    /// <summary>What insurance owes for each patient by age as the last ageing update left it (tAgeing).</summary>
    public class frmInsuranceAgeing : ReportWindow
    {
        public frmInsuranceAgeing() : base("Insurance Ageing", false,
            @"SELECT CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, g.InsDueNow AS DueNow, g.InsCurrent AS Current,
                     g.Ins30Day AS Days30, g.Ins60Day AS Days60, g.Ins90Day AS Days90, g.Ins120Day AS Days120
              FROM tAgeing g JOIN tPats p ON p.PatsNumber = g.PatientID
              WHERE g.InsDueNow <> 0 OR g.InsCurrent <> 0 OR g.Ins30Day <> 0 OR g.Ins60Day <> 0 OR g.Ins90Day <> 0 OR g.Ins120Day <> 0
              ORDER BY Patient") { }
    }
}

namespace DPMS.Reports
{
    /// <summary>The notes of a patient's chosen treatment entries, with their codes, teeth and dates.</summary>
    public class frmTreatmentNote : ReportWindow
    {
        public frmTreatmentNote(DPMS.Business.Personal.TPat patient, List<DPMS.Business.Treatment.TDentalTreatmentPlan> treatment) : base(
            $"Treatment Notes - {patient.PatsFirstName} {patient.PatsLastName}", false,
            $@"SELECT t.TxDate AS Date, c.ProcedureCode AS Code, t.TxTooth AS Tooth, t.TxSurface AS Surface, t.TxComments AS Notes
               FROM tDentalTreatmentPlan t LEFT JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
               WHERE t.TxNumber IN ({string.Join(",", treatment.Select((x, i) => "@T" + i).DefaultIfEmpty("NULL"))}) ORDER BY t.TxDate",
            treatment.SelectMany((x, i) => new object[] { "T" + i, x.TxNumber }).ToArray()) { }
    }
}

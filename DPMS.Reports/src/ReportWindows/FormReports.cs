using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DPMS.Business.Financial.Ageing;
using DPMS.Business.Personal;

namespace DPMS.Reports
{
    // The plain printed forms and list reports the chooser builds (see ListReport).

    /// <summary>An appointment reminder with the account's figures and the coming appointments.</summary>
    public class rptApptReminder : ListReport
    {
        public void GetReport(string patientName, string account, DateTime printed, DateTime lastPayment, DateTime dueDate, string paymentType,
            string paymentAmount, string reference, string notes, string current, string days30, string days60, string days90, string balance,
            bool showBalance, bool showPayment, bool showNotes, string appointments, bool showAppointments)
        {
            var items = new List<(string, object)> { ("Patient", patientName), ("Account", account), ("Printed", printed.ToString("g")) };
            if (showPayment)
                items.AddRange(new (string, object)[] { ("Last payment", $"{lastPayment:d} {paymentType} {paymentAmount} ({reference})"), ("Due", dueDate.ToString("d")) });
            if (showBalance)
                items.AddRange(new (string, object)[] { ("Current", current), ("30 days", days30), ("60 days", days60), ("90 days", days90), ("Balance", balance) });
            if (showNotes)
                items.Add(("Notes", notes));
            if (showAppointments)
                items.Add(("Appointments", appointments));
            Fill("Appointment Reminder", Items(items.ToArray()));
        }
    }

    /// <summary>The discount adjustment form, shown for preview as it is made.</summary>
    public class rptDiscountAdjustment : ListReport
    {
        public void GenerateForm(string patientName, string account, DateTime date, decimal charge, decimal discount, string reason, string comment)
        {
            Fill("Discount Adjustment", Items(("Patient", patientName), ("Account", account), ("Date", date.ToString("d")),
                ("Charge", charge.ToString("C")), ("Discount", discount.ToString("C")), ("Reason", reason), ("Comment", comment)));
            ShowPreviewDialog();
        }
    }

    /// <summary>The authorization a payer signs for automatic payments.</summary>
    public class rptPaymentAuthorization : ListReport
    {
        private readonly (string, object)[] _items;

        public rptPaymentAuthorization(string patientName, string account, string paymentAccount, string amount, DateTime firstPayment)
        {
            _items = new (string, object)[] { ("Patient", patientName), ("Account", account), ("Payment account", paymentAccount),
                ("Amount", amount), ("First payment", firstPayment.ToString("d")), ("Signature", "______________________________") };
        }

        public void GetForm() => Fill("Payment Authorization", Items(_items));
    }

    /// <summary>A patient's medical history answers (medicalOnly: those of medical-alert questions).</summary>
    public class rptPatientQuestionnaire : ListReport
    {
        public void GetReport(TPat patient, bool medicalOnly)
        {
            var rows = ReportWindow.Read(
                @"SELECT q.MedQuestion AS Question, h.Answer, h.HistoryDate AS Answered
                  FROM tMedicalHistory h JOIN tMedicalHistoryQuestions q ON q.MedQuestionID = h.QuestionID
                  WHERE h.PatsNumber = @PatsNumber AND (@MedicalOnly = 0 OR q.MedAlert = 1) ORDER BY q.MedQuestionID",
                "PatsNumber", patient.PatsNumber, "MedicalOnly", medicalOnly);
            Fill($"Patient Questionnaire - {patient.PatsFirstName} {patient.PatsLastName}", rows);
        }
    }

    /// <summary>Referrals of the range (patients whose first kept appointment is in it) by type: the patients referred, or only the count per type.</summary>
    public class rptReferralAnalysis : ListReport
    {
        public void HideParameters() { }

        public void GetReport(DateTime startDate, DateTime endDate, List<string> referralTypes, bool suppressPatientDetail, bool typesOnly)
        {
            var rows = ReportWindow.Read(
                @"SELECT r.RefsDesc AS Type, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsRefReference AS Reference, v.FirstVisit
                  FROM tPats p JOIN tRefs r ON r.RefsType = p.PatsRefType JOIN " + frmNewPatient.FirstVisits + @" v ON v.PatsNumber = p.PatsNumber
                  WHERE v.FirstVisit >= @From AND v.FirstVisit < @To ORDER BY r.RefsDesc, Patient",
                "From", startDate.Date, "To", endDate.Date.AddDays(1));
            var kept = rows.AsEnumerable().Where(r => referralTypes.Contains(r.Field<string>("Type"))).ToList();
            if (typesOnly || suppressPatientDetail)
                rows = Items(kept.GroupBy(r => r.Field<string>("Type")).Select(g => (g.Key, (object)g.Count())).ToArray());
            else
                rows = kept.Any() ? kept.CopyToDataTable() : rows.Clone();
            Fill("Referral Analysis", rows);
        }
    }

    /// <summary>The families of an ageing snapshot, filtered by the buckets chosen, with their balances.</summary>
    public class rptAccountsReceivableReport : ListReport
    {
        public static void ShowReport(int snapshotId, bool current, bool days30, bool days60, bool days90, bool days120,
            bool excludeInsurance, bool creditBalance, bool creditBalanceOnly)
        {
            var details = AgeingCollectionsSnapshotDetail.GetBySnapshotHeaderIDFiltered(snapshotId, current, days30, days60, days90, days120,
                excludeInsurance, creditBalance, creditBalanceOnly);
            var rows = new DataTable();
            foreach (var c in new[] { "Family", "Phone", "DueNow", "Current", "30", "60", "90", "120" })
                rows.Columns.Add(c);
            foreach (var d in details)
                rows.Rows.Add(d.BillPartyName, d.HomePhone, d.DueNow, d.Current, d.Bucket30Day, d.Bucket60Day, d.Bucket90Day, d.Bucket120Day);
            using (var report = new ListReport("Accounts Receivable", rows))
                report.ShowPreviewDialog();
        }
    }
}

namespace DPMS.Reports.Statements
{
    // The 2019 statement as sent through each mail house: the same layout and data.
    public class rptStatement_2019_MailXStream : rptStatement_2019 { }

    public class rptStatement_2019_DocuSend : rptStatement_2019 { }

    public class rptStatement_2019_Kaleidoscope : rptStatement_2019 { }
}

namespace DPMS.Reports
{
    // The plain financial and statistical report windows of the chooser (see ReportWindow).

    /// <summary>Payments of the range by the patients of a bill party.</summary>
    public class frmPaymentHistory : ReportWindow
    {
        public frmPaymentHistory(int billPartyNumber, int patsNumber) : base("Payment History", true,
            TransactionWindow.Select + "WHERE s.Classification = 3 AND p.PatsBillPartyNumber = @BillParty AND a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY a.ARRecordDate",
            "BillParty", billPartyNumber) { }
    }

    /// <summary>A patient's treatment completed in the range, with codes and fees.</summary>
    public class frmSuperBill : ReportWindow
    {
        public frmSuperBill(int patsNumber) : base("Super Bill", true,
            @"SELECT t.TxCompletionDate AS Completed, c.ProcedureCode AS Code, c.ProcedureCodeDesc AS Description, t.TxTooth AS Tooth, t.TxSurface AS Surface, t.TxAmount AS Fee
              FROM tDentalTreatmentPlan t LEFT JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
              WHERE t.TxPatsNumber = @PatsNumber AND t.TxCompletionDate >= @From AND t.TxCompletionDate < @To ORDER BY t.TxCompletionDate",
            "PatsNumber", patsNumber) { }
    }

    /// <summary>Ledger entries of a patient's family (the patient's bill party) in the range.</summary>
    public class frmStmtp : ReportWindow
    {
        public frmStmtp(int patsNumber) : base("Statement", true,
            TransactionWindow.Select + @"WHERE p.PatsBillPartyNumber = (SELECT PatsBillPartyNumber FROM tPats WHERE PatsNumber = @PatsNumber)
              AND a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY a.ARRecordDate",
            "PatsNumber", patsNumber) { }
    }

    /// <summary>What a patient was charged and paid in the range (today by default).</summary>
    public class frmWalkOutStatement : ReportWindow
    {
        public frmWalkOutStatement(int patsNumber) : base("Walk-Out Statement", true,
            TransactionWindow.Select + "WHERE a.ARPatsNumber = @PatsNumber AND a.ARRecordDate >= @From AND a.ARRecordDate < @To ORDER BY a.ARRecordDate",
            "PatsNumber", patsNumber)
        {
            deFrom.DateTime = deTo.DateTime;
        }
    }

    /// <summary>Patients' balances as of the end of the range: the ledger's signed amounts (payments are stored
    /// negative) of the entries whose type carries money (amount factor not 0).</summary>
    public class frmCollect : ReportWindow
    {
        public frmCollect() : base("Ageing / Collections", true,
            @"SELECT CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsHomePhone AS Phone, MAX(a.ARRecordDate) AS LastEntry, SUM(a.ARAmount) AS Balance
              FROM tAR a JOIN tPats p ON p.PatsNumber = a.ARPatsNumber JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType
              WHERE s.AmountFactor <> 0 AND a.ARRecordDate < @To GROUP BY p.PatsNumber, p.PatsLastName, p.PatsFirstName, p.PatsHomePhone
              HAVING SUM(a.ARAmount) > 0 ORDER BY Balance DESC") { }
    }

    /// <summary>Insurance claims filed in the range that still expect money (as the ageing judges it), and their age in days.</summary>
    public class frmInsAgeing : ReportWindow
    {
        public frmInsAgeing() : base("Insurance Ageing", true,
            @"SELECT c.ClaimNumber AS Claim, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, c.FilingDateTime AS Filed, DATEDIFF(day, c.FilingDateTime, GETDATE()) AS Days
              FROM tInsuranceInitialClaim c JOIN tPats p ON p.PatsNumber = c.PatsNumber
              WHERE c.FilingDateTime >= @From AND c.FilingDateTime < @To
                AND EXISTS (SELECT 1 FROM tInsuranceInitialClaimDetails cd LEFT JOIN dpms_ins_paid pd ON pd.TxNumber = cd.ProcedureTxNumber AND pd.PolID = c.PrimaryInsPol
                            WHERE cd.ProcedureClaimNum = c.ClaimNumber AND ISNULL(cd.ClaimProcedureDenied, 0) = 0 AND cd.AmtExpected + ISNULL(pd.Paid, 0) > 0)
              ORDER BY c.FilingDateTime") { }
    }

    /// <summary>The active automatic payments and what they draft.</summary>
    public class dlgAutoPaymentsForecast : ReportWindow
    {
        public dlgAutoPaymentsForecast() : base("Auto Payments Forecast", false,
            @"SELECT h.NameOnAccount AS Name, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, d.AutoDraftStartDate AS Starts, d.Amount, d.NumberOfPayments AS Payments
              FROM tAutoDraftDetails d JOIN tAutoDraftHeader h ON h.AutoDraftHeaderNumber = d.AutoDraftHeaderNumber LEFT JOIN tPats p ON p.PatsNumber = d.PatsNumber
              WHERE d.Active = 1 AND h.AccountActive = 1 ORDER BY d.AutoDraftStartDate") { }
    }

    /// <summary>The range in figures: new patients (first kept appointment in the range), appointments kept, charges and payments.</summary>
    public class frmPranal : ReportWindow
    {
        public frmPranal() : base("Practice Analysis", true,
            @"SELECT (SELECT COUNT(*) FROM " + frmNewPatient.FirstVisits + @" v WHERE v.FirstVisit >= @From AND v.FirstVisit < @To) AS NewPatients,
                     (SELECT COUNT(*) FROM tAppt a JOIN tStatuscodes s ON s.statcd = a.statcd WHERE s.IsKept = 1 AND a.dtappt >= @From AND a.dtappt < @To) AS ApptsKept,
                     (SELECT SUM(a.ARAmount) FROM tAR a JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType WHERE s.Classification = 1 AND a.ARRecordDate >= @From AND a.ARRecordDate < @To) AS Charges,
                     (SELECT SUM(a.ARAmount) FROM tAR a JOIN tARSubTypes s ON s.ARCode = a.ARCode AND s.ARType = a.ARType WHERE s.Classification = 3 AND a.ARRecordDate >= @From AND a.ARRecordDate < @To) AS Payments") { }
    }

    /// <summary>Treatment completed in the range per procedure: how often and for how much.</summary>
    public class frmTreatDetailAnalysis : ReportWindow
    {
        public frmTreatDetailAnalysis() : base("Treatment Analysis", true,
            @"SELECT c.ProcedureCode AS Code, c.ProcedureCodeDesc AS Description, COUNT(*) AS Done, SUM(t.TxAmount) AS Total
              FROM tDentalTreatmentPlan t JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
              WHERE t.TxCompletionDate >= @From AND t.TxCompletionDate < @To GROUP BY c.ProcedureCode, c.ProcedureCodeDesc ORDER BY c.ProcedureCode") { }
    }
}

namespace DPMS.Capitation
{
    /// <summary>Patients on a capitation fee schedule (tFeeSchedule.ScheduleType 4, FeeScheduleTypes.CAPITATION_FEE).</summary>
    public class frmCapitationReport : DPMS.Reports.ReportWindow
    {
        public frmCapitationReport() : base("Capitation Plan", false,
            @"SELECT f.ScheduleName AS Plan, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsLastAppt AS LastAppt
              FROM tPats p JOIN tFeeSchedule f ON f.FeeID = p.PatsFeeScheduleID WHERE f.ScheduleType = 4 ORDER BY f.ScheduleName, Patient") { }
    }
}

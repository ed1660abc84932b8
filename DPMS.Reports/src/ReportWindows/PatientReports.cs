namespace DPMS.Reports
{
    // The plain patient report windows of the chooser (see ReportWindow): each names its rows.

    /// <summary>Patients whose birthday (month and day) falls in the range, which may cross the year's end.</summary>
    public class frmBrthList : ReportWindow
    {
        public frmBrthList() : base("Birthday List", true,
            @"SELECT p.PatsNumber, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsBirthDate AS BirthDate, p.PatsHomePhone AS Phone
              FROM tPats p CROSS JOIN (SELECT MONTH(@From) * 100 + DAY(@From) AS First, MONTH(DATEADD(day, -1, @To)) * 100 + DAY(DATEADD(day, -1, @To)) AS Last) r
              WHERE p.PatsBirthDate IS NOT NULL AND (MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) BETWEEN r.First AND r.Last
                  OR r.First > r.Last AND MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) NOT BETWEEN r.Last + 1 AND r.First - 1)
              ORDER BY CASE WHEN MONTH(p.PatsBirthDate) * 100 + DAY(p.PatsBirthDate) >= r.First THEN 0 ELSE 1 END, MONTH(p.PatsBirthDate), DAY(p.PatsBirthDate)") { }
    }

    /// <summary>The patient database fields entered for a patient ("0": every patient).</summary>
    public class frmPDReport : ReportWindow
    {
        public frmPDReport(string patsNumber) : base("Patient Database Report", false,
            @"SELECT d.PatsNumber, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, f.FieldName AS Field, d.PDData AS Value
              FROM tPDData d JOIN tPDFields f ON f.FieldID = d.FieldID JOIN tPats p ON p.PatsNumber = d.PatsNumber
              WHERE (@PatsNumber = 0 OR d.PatsNumber = @PatsNumber) ORDER BY Patient, f.FieldOrder",
            "PatsNumber", int.Parse(patsNumber)) { }
    }

    /// <summary>Patients with their current insurance policies (active or reinstated, as InsuranceStatusCodes), carriers and subscriber IDs (the policy wizard's PolEmployeeSSN); the kind is the patient's primary or secondary policy.</summary>
    public class frmPatsInsList : ReportWindow
    {
        public frmPatsInsList() : base("Patients' Insurance List", false,
            @"SELECT p.PatsNumber, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, c.CarrierName AS Carrier, i.PolEmployeeSSN AS SubscriberID,
                     CASE WHEN i.PolicyID = p.PatsPrimaryInsPolID THEN 'Primary' WHEN i.PolicyID = p.PatsSecondaryInsPolID THEN 'Secondary' END AS Kind
              FROM tInsurancePol i JOIN tPats p ON p.PatsNumber = i.PolPatientID JOIN tInsuranceCarrier c ON c.CarrierID = i.PolCarrierID
              WHERE i.PolStatus IN (@Active, @Reinstated) ORDER BY Patient",
            "Active", (int)Business.Insurance.InsuranceStatusCodes.ActiveAssigned, "Reinstated", (int)Business.Insurance.InsuranceStatusCodes.ActiveUnassigned) { }
    }

    /// <summary>A patient's appointments in the range, with the task and status, to route the visit.</summary>
    public class frmRoutingChart : ReportWindow
    {
        public frmRoutingChart(string patsNumber) : base("Routing Chart", true,
            @"SELECT a.dtappt AS Appointment, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, t.taskdesclong AS Task, a.minutes AS Minutes, s.statdesc AS Status, a.apptnotes AS Notes
              FROM tAppt a JOIN tPats p ON p.PatsNumber = a.PatsNumber LEFT JOIN tTaskcodes t ON t.taskcd = a.taskcd LEFT JOIN tStatuscodes s ON s.statcd = a.statcd
              WHERE a.PatsNumber = @PatsNumber AND a.dtappt >= @From AND a.dtappt < @To ORDER BY a.dtappt",
            "PatsNumber", int.Parse(patsNumber)) { }
    }

    /// <summary>Treatment proposed in the range (the cases presented), by patient.</summary>
    public class frmCasePrt : ReportWindow
    {
        public frmCasePrt() : base("Case Printout", true,
            @"SELECT CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, t.TxDate AS Proposed, c.ProcedureCode AS Code, c.ProcedureCodeDesc AS Description, t.TxTooth AS Tooth, t.TxAmount AS Amount
              FROM tDentalTreatmentPlan t JOIN tPats p ON p.PatsNumber = t.TxPatsNumber LEFT JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
              WHERE t.TxCompletionDate IS NULL AND t.TxDate >= @From AND t.TxDate < @To ORDER BY Patient, t.TxDate") { }
    }

    /// <summary>Every patient with address and phone.</summary>
    public class frmPtList : ReportWindow
    {
        public frmPtList() : base("Patient List", false,
            @"SELECT PatsNumber, CONCAT(PatsLastName, ', ', PatsFirstName) AS Patient, PatsAddress1 AS Address, PatsCity AS City, PatsState AS State, PatsZip AS Zip, PatsHomePhone AS Phone
              FROM tPats ORDER BY PatsLastName, PatsFirstName") { }
    }

    /// <summary>Patients by school.</summary>
    public class frmPatsSchoolRpt : ReportWindow
    {
        public frmPatsSchoolRpt() : base("Patients by School", false,
            @"SELECT s.School, CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsBirthDate AS BirthDate
              FROM tPats p JOIN tSchools s ON s.ID = p.PatsSchool ORDER BY s.School, Patient") { }
    }

    /// <summary>The insurance carriers.</summary>
    public class frmCarrierList : ReportWindow
    {
        public frmCarrierList() : base("Insurance Carrier List", false,
            @"SELECT CarrierName AS Carrier, CarrierAddress1 AS Address, CarrierCity AS City, CarrierState AS State, CarrierZIP AS Zip, CarrierPhone AS Phone
              FROM tInsuranceCarrier ORDER BY CarrierName") { }
    }

    /// <summary>Patients exempt from late fees, did-not-show charges or collections.</summary>
    public class frmExemptionRpt : ReportWindow
    {
        public frmExemptionRpt() : base("Exemptions", false,
            @"SELECT CONCAT(PatsLastName, ', ', PatsFirstName) AS Patient,
                     CASE WHEN PatsAllowLateFees = 0 THEN 'Yes' ELSE '' END AS NoLateFees,
                     CASE WHEN PatsAllowDNSCharges = 0 THEN 'Yes' ELSE '' END AS NoDNSCharges,
                     CASE WHEN PatsAllowCollections = 0 THEN 'Yes' ELSE '' END AS NoCollections
              FROM tPats WHERE PatsAllowLateFees = 0 OR PatsAllowDNSCharges = 0 OR PatsAllowCollections = 0 ORDER BY Patient") { }
    }

    /// <summary>Proposed treatment of the range not yet on an appointment.</summary>
    public class UnscheduledTxRpt : ReportWindow
    {
        public UnscheduledTxRpt() : base("Unscheduled Treatment", true,
            @"SELECT CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsHomePhone AS Phone, t.TxDate AS Proposed, c.ProcedureCode AS Code, c.ProcedureCodeDesc AS Description, t.TxAmount AS Amount
              FROM tDentalTreatmentPlan t JOIN tPats p ON p.PatsNumber = t.TxPatsNumber LEFT JOIN tInsProcCodes c ON c.ProcedureCodeID = t.TxProcNumber
              WHERE t.TxCompletionDate IS NULL AND (t.TxApptID IS NULL OR t.TxApptID = 0) AND t.TxDate >= @From AND t.TxDate < @To ORDER BY Patient") { }
    }

    /// <summary>Patients on the needs-appointment list of the range, still pending.</summary>
    public class frmPtnosee : ReportWindow
    {
        public frmPtnosee() : base("Needs Appointment", true,
            @"SELECT CONCAT(p.PatsLastName, ', ', p.PatsFirstName) AS Patient, p.PatsHomePhone AS Phone, n.NeedsApptDate AS Since, t.taskdesclong AS Task, n.NeedsApptReason AS Reason
              FROM tNeedsAppt n JOIN tPats p ON p.PatsNumber = n.NeedsApptPatsNumber LEFT JOIN tTaskcodes t ON t.taskcd = n.NeedsApptTaskCode
              WHERE n.NeedsApptPending = 1 AND n.NeedsApptDate >= @From AND n.NeedsApptDate < @To ORDER BY n.NeedsApptDate") { }
    }

    /// <summary>The number of patients seen (with a kept appointment) in the range.</summary>
    public class frmActivePatientListing : ReportWindow
    {
        public frmActivePatientListing() : base("Active Patient Count", true,
            @"SELECT COUNT(DISTINCT a.PatsNumber) AS ActivePatients FROM tAppt a JOIN tStatuscodes s ON s.statcd = a.statcd
              WHERE s.IsKept = 1 AND a.dtappt >= @From AND a.dtappt < @To") { }
    }

    /// <summary>Number of patients per zip code.</summary>
    public class ZipCodeStats : ReportWindow
    {
        public ZipCodeStats() : base("Zip Code Analysis", false,
            "SELECT PatsZip AS Zip, COUNT(*) AS Patients FROM tPats GROUP BY PatsZip ORDER BY COUNT(*) DESC, PatsZip") { }
    }

    /// <summary>The referring dentists and physicians.</summary>
    public class frmDentistListing : ReportWindow
    {
        public frmDentistListing() : base("Dentist Listing", false,
            @"SELECT CONCAT(ProfLastName, ', ', ProfFirstName) AS Dentist, ProfClinicName AS Clinic, ProfAddress1 AS Address, ProfCity AS City, ProfTelephone AS Phone
              FROM tProfs WHERE Deleted = 0 OR Deleted IS NULL ORDER BY Dentist") { }
    }
}

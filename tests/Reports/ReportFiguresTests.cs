using System;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Financial;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Schedule;
using DPMS.Business.Schedule.Services;
using DPMS.Business.Security;
using DPMS.Business.Treatment;
using DPMS.Reports;
using Microsoft.Extensions.DependencyInjection;
using Pritavik.Data.SmileLink.SmileLink;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// The figures of the report windows (Reports menu and report chooser) over rows that the program's own
    /// classes save (TPat, TAR, TAppt, TInsurancePol), read back from the laid-out report.
    /// </summary>
    [Collection("Libraries alone")]
    public class ReportFiguresTests : IDisposable
    {
        /// <summary>The appointment log (kept in the SmileLink database by the program), here a no-op.</summary>
        private class NoLog : IAppointmentLogService
        {
            public System.Collections.Generic.IEnumerable<AppointmentLog> ByApptId(int id) { return new AppointmentLog[0]; }
            public void InsertLog(AppointmentLog log) { }
            public void InsertLog(TAppt appt) { }
        }

        private readonly ServiceProvider _oldServices = ServiceLocator.ServiceProvider;
        private readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        // Days far ahead that no other test books.
        private readonly DateTime _day = new DateTime(2090, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 30000));
        private TPat _pat;

        public ReportFiguresTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var services = new ServiceCollection();
            services.AddSingleton<IAppointmentLogService>(new NoLog());
            ServiceLocator.ServiceProvider = services.BuildServiceProvider();
            _pat = NewPatient("Figures" + _tag, new DateTime(1980, 1, 2));
        }

        public void Dispose()
        {
            using (var cn = new SqlConnection(ADOHelper.ConnectionString))
            using (var cmd = new SqlCommand("DELETE FROM tAppt WHERE PatsNumber = @PatsNumber; DELETE FROM tAR WHERE ARPatsNumber = @PatsNumber", cn))
            {
                cmd.Parameters.AddWithValue("@PatsNumber", _pat.PatsNumber);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            _pat.Delete(); _pat.Save();
            ServiceLocator.ServiceProvider = _oldServices;
        }

        private static TPat NewPatient(string last, DateTime birthDate)
        {
            var pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = last;
            pat.PatsBirthDate = birthDate;
            return pat.Save();
        }

        private void Book(DateTime when, int statcd, int confirmStatus = 0)
        {
            var appt = TAppt.NewTAppt();
            appt.Dtappt = when;
            appt.PatsNumber = _pat.PatsNumber;
            appt.Chairid = 1;
            appt.Taskcd = 2;
            appt.Minutes = 30;
            appt.Apptnotes = string.Empty;
            appt.Statcd = (short)statcd;
            appt.ConfirmStatus = confirmStatus;
            appt.Save();
        }

        private void Post(CodeType code, int type, decimal amount, DateTime? recordDate = null)
        {
            var tar = TAR.Factory.StartNewCore(code, type, Credential.SystemUser);
            tar.ARPatsNumber = _pat.PatsNumber;
            tar.ARAmount = amount;
            tar.ARRecordDate = recordDate ?? tar.ARRecordDate;
            tar.Save();
        }

        private static string Text(DevExpress.XtraReports.UI.XtraReport report)
        {
            report.CreateDocument();
            return string.Join("\n", report.Pages.Select(p => p.GetText()));
        }

        /// <summary>Sets the window's date range as the user would (none: as it opens) and lays out its report.</summary>
        private static string ReportText(ReportWindow window, DateTime? from = null, DateTime? to = null)
        {
            var dates = window.Controls.OfType<DateEdit>().ToArray();
            if (from.HasValue)
            {
                dates[0].DateTime = from.Value;
                dates[1].DateTime = to.Value;
            }
            using (var report = window.GetReport())
                return Text(report);
        }

        [Fact]
        public void Ageing_TakesPaymentsOffTheBalance()
        {
            Post(CodeType.NEW_DENTAL_CODE_CHARGE_73, 1, 300m);
            Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -75m);
            // The patient's line: name, last entry, balance (the empty phone prints nothing).
            using (var window = new frmCollect())
                Assert.Matches(_pat.PatsLastName + ", Ann\n[^\n]*\n225.00\n", ReportText(window) + "\n");
        }

        [Fact]
        public void NewPatients_CountAndLists_ThePatientWhoseFirstKeptAppointmentFallsInTheRange()
        {
            var type = new Random().Next(900000, 999999);
            var referral = TRef.NewTRef();
            referral.RefsType = type; referral.RefsDesc = "Mailer " + _tag; referral.Save();
            _pat.PatsRefType = type;
            _pat = _pat.Save();
            Book(_day.AddHours(9), TAppt.SCHD_CELL_NEW_APPT);                  // booked, not kept: no visit yet
            Book(_day.AddDays(1).AddHours(10), TAppt.SCHD_CELL_KEPT);          // the first visit
            Book(_day.AddDays(40).AddHours(10), TAppt.SCHD_CELL_KEPT);         // a later visit
            try
            {
                using (var window = new frmNewPatient())
                {
                    Assert.Contains(_day.AddDays(1).ToString("d") + "\n" + _pat.PatsLastName + ", Ann\nMailer " + _tag, ReportText(window, _day, _day.AddDays(5)));
                    Assert.DoesNotContain(_pat.PatsLastName, ReportText(window, _day.AddDays(30), _day.AddDays(50)));
                }
                using (var report = new rptReferralAnalysis())
                {
                    report.GetReport(_day, _day.AddDays(5), new System.Collections.Generic.List<string> { "Mailer " + _tag }, false, true);
                    Assert.Contains("Mailer " + _tag + "\n1", Text(report));
                }
                using (var window = new frmPranal())
                    Assert.StartsWith("Practice Analysis\nNewPatients\nApptsKept\nCharges\nPayments\n1\n1", ReportText(window, _day, _day.AddDays(5)));
                using (var window = new frmActivePatientListing())
                    Assert.EndsWith("ActivePatients\n1", ReportText(window, _day, _day.AddDays(50)));
            }
            finally
            {
                TRef.DeleteTRef(type);
            }
        }

        [Fact]
        public void NextDaySchedule_OpensOnTheNextDay_AndPrintsEachAppointmentsTime()
        {
            Book(DateTimer.Today.AddDays(1).AddHours(9).AddMinutes(30), TAppt.SCHD_CELL_NEW_APPT);
            using (var window = new frmNextPrt())
                Assert.Contains(DateTimer.Today.AddDays(1).AddHours(9).AddMinutes(30).ToString("g") + "\n1\n" + _pat.PatsLastName + ", Ann", ReportText(window));
        }

        [Fact]
        public void Confirmation_ReadsDoNotConfirmAsNotConfirmed()
        {
            Book(_day.AddHours(9), TAppt.SCHD_CELL_NEW_APPT, (int)TAppt.ConfirmStatusEnum.Do_Not_Confirm);
            Book(_day.AddHours(10), TAppt.SCHD_CELL_NEW_APPT, (int)TAppt.ConfirmStatusEnum.Confirmed);
            using (var window = new ConfirmRpt())
            {
                var text = ReportText(window, _day, _day);
                Assert.Contains(_day.AddHours(9).ToString("g") + "\n" + _pat.PatsLastName + ", Ann\nNo", text);
                Assert.Contains(_day.AddHours(10).ToString("g") + "\n" + _pat.PatsLastName + ", Ann\nYes", text);
            }
        }

        [Fact]
        public void BirthdayList_RangeAcrossTheYearsEnd_ListsDecemberAndJanuaryBirthdays()
        {
            var january = NewPatient("January" + _tag, new DateTime(1985, 1, 5));
            var june = NewPatient("June" + _tag, new DateTime(1985, 6, 5));
            _pat.PatsBirthDate = new DateTime(1990, 12, 20);
            _pat = _pat.Save();
            try
            {
                using (var window = new frmBrthList())
                {
                    var text = ReportText(window, new DateTime(2026, 12, 15), new DateTime(2027, 1, 15));
                    Assert.Contains(_pat.PatsLastName + ", Ann", text);
                    Assert.Contains("January" + _tag + ", Ann", text);
                    Assert.True(text.IndexOf(_pat.PatsLastName) < text.IndexOf("January" + _tag), "December's birthday comes first");
                    Assert.DoesNotContain("June" + _tag, text);
                }
            }
            finally
            {
                january.Delete(); january.Save();
                june.Delete(); june.Save();
            }
        }

        /// <summary>A carrier and a policy of the patient's, as the new policy wizard leaves it (PolPrimary unset, the subscriber ID in PolEmployeeSSN).</summary>
        internal static TInsurancePol NewPolicy(ref TPat pat, string tag, out TInsuranceCarrier carrier)
        {
            carrier = TInsuranceCarrier.NewTInsuranceCarrier();
            carrier.CarrierName = "Carrier " + tag;
            carrier.CarrierAddress1 = "1 Main St";
            carrier.CarrierCity = "Springfield";
            carrier.CarrierState = "IL";
            carrier.CarrierZIP = "62701";
            carrier.CarrierPhone = "2175550199";
            carrier = carrier.Save();
            var pol = TInsurancePol.NewTInsurancePol();
            pol.PolPatientID = pat.PatsNumber;
            pol.PolCarrierID = carrier.CarrierID;
            pol.PolEmployeeSSN = "ID" + tag;
            pol.PolEmployeeFirstName = "Ann";
            pol.PolEmployeeLastName = pat.PatsLastName;
            pol.PolEmployeeAddress1 = "2 Oak St";
            pol.PolEmployeeCity = "Springfield";
            pol.PolEmployeeState = "IL";
            pol.PolEmployeeZIP = "62701";
            pol.PolEmployeeBirthDate = new DateTime(1980, 1, 2);
            pol.PolEmployeeRelationship = "S";
            pol = pol.Save();
            pat.PatsPrimaryInsPolID = pol.PolicyID;
            pat = pat.Save();
            return pol;
        }

        [Fact]
        public void PatientsInsuranceList_ReadsThePatientsPrimaryPolicy_AndTheWizardsSubscriberID()
        {
            TInsuranceCarrier carrier;
            var pol = NewPolicy(ref _pat, _tag, out carrier);
            try
            {
                using (var window = new frmPatsInsList())
                    Assert.Contains(_pat.PatsLastName + ", Ann\nCarrier " + _tag + "\nID" + _tag + "\nPrimary", ReportText(window));
            }
            finally
            {
                pol.Delete(); pol.Save();
                carrier.Delete(); carrier.Save();
            }
        }

        [Fact]
        public void InsuranceAgeing_ListsTheClaimOwed_UntilACheckIsPostedOnIt()
        {
            _pat.PatsBillPartyNumber = _pat.PatsNumber;
            _pat = _pat.Save();
            var tx = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            tx.TxPatsNumber = _pat.PatsNumber; tx.TxProcNumber = 6; tx.TxStatus = 0; tx.TxDate = DateTimer.Today; tx.TxAmount = 170m; tx.TxProvider = 1;
            tx = tx.Save();
            TreatmentResolver.Resolve(_pat.PatsNumber, new[] { tx }, TreatmentResolver.TxStatus.STATUS_COMPLETED);
            int charge = FinInfoFactory.GetByPatient(_pat.PatsNumber).FinLines.Single(l => l.ArCode == 73).ArTransNumber;
            TInsuranceCarrier carrier;
            var pol = NewPolicy(ref _pat, _tag, out carrier);
            TInsuranceCarrierList.RefreshCache();
            var claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            claim.PatsNumber = _pat.PatsNumber; claim.PrimaryInsPol = pol.PolicyID; claim.FilingDateTime = DateTimer.Now;
            claim.TreatmentMethod = ((int)Claim_Treatment_Method.TREATMENT_ACTUAL_SERVICES).ToString();
            claim = claim.Save();
            var line = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
            line.ProcedureClaimNum = claim.ClaimNumber; line.ProcedureTxNumber = tx.TxNumber; line.ARTransNumber = charge; line.ApplyToARTrans = charge;
            line.ProcedureAmount = 170m; line.InsCoveredAmt = 170m; line.AmtExpected = 170m; line.FilingPolicyType = 1;
            line.Save();
            try
            {
                // Reports > Financial > Insurance Ageing brings the ageing up to date first; the row is the patient's.
                new AgeingUpdater().UpdateAgeing();
                using (var window = new DPMS.Reports.Forms.Insurance.frmInsuranceAgeing())
                    Assert.Contains(_pat.PatsLastName + ", Ann\n170.00", ReportText(window));
                using (var window = new frmInsAgeing())   // the reports program's: the claims still owed
                    Assert.Contains(_pat.PatsLastName + ", Ann", ReportText(window));

                // Post Check for the whole amount, as the insurance check window posts it.
                var check = InsuranceCheck.StartNewCheck(170m, DateTimer.Today, "C" + _tag, Credential.SystemUser);
                check.CarrierID = carrier.CarrierID;
                check.LoadPatient(_pat.PatsNumber);
                check.SearchResults.Single().Included = true;
                check.SaveCheck();
                check.AddDetailsToCheck(true);
                check.PostCheck();

                // The Financial view: nothing owed by the family or insurance, the line's insurance payment recorded.
                var fin = FinInfoFactory.GetByPatient(_pat.PatsNumber);
                Assert.Equal(new[] { 0m, 0m, -170m }, new[] { fin.FinLines.Sum(l => l.FamBalance), fin.FinLines.Sum(l => l.InsBalance), fin.TxInsDetails.Single().Payments });
                new AgeingUpdater().UpdateAgeing();
                using (var window = new DPMS.Reports.Forms.Insurance.frmInsuranceAgeing())
                    Assert.DoesNotContain(_pat.PatsLastName, ReportText(window));
                using (var window = new frmInsAgeing())
                    Assert.DoesNotContain(_pat.PatsLastName, ReportText(window));
            }
            finally
            {
                using (var cn = new SqlConnection(ADOHelper.ConnectionString))
                using (var cmd = new SqlCommand("DELETE FROM tInsCheckDetails WHERE PatsNumber = @Pat; DELETE FROM tInsCheckUsers WHERE CheckID IN (SELECT CheckID FROM tInsChecks WHERE CheckNumber = @Check); " +
                                                "DELETE FROM tInsChecks WHERE CheckNumber = @Check; DELETE FROM tArApplyTo WHERE AppToArTrans = @Charge; " +
                                                "DELETE FROM tARTxLookup WHERE ARTransNumber = @Charge; DELETE FROM tInsuranceInitialClaimDetails WHERE ProcedureClaimNum = @Claim; " +
                                                "DELETE FROM tInsuranceInitialClaim WHERE ClaimNumber = @Claim; DELETE FROM tDentalTreatmentPlan WHERE TxPatsNumber = @Pat", cn))
                {
                    cmd.Parameters.AddWithValue("@Pat", _pat.PatsNumber);
                    cmd.Parameters.AddWithValue("@Charge", charge);
                    cmd.Parameters.AddWithValue("@Claim", claim.ClaimNumber);
                    cmd.Parameters.AddWithValue("@Check", "C" + _tag);
                    cn.Open();
                    cmd.ExecuteNonQuery();
                }
                pol.Delete(); pol.Save();
                carrier.Delete(); carrier.Save();
            }
        }

        [Fact]
        public void DepositSlip_TotalsEachPaymentType()
        {
            Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -40m, _day);
            Post(CodeType.NEW_DENTAL_PAYMENT_74, 1, -60m, _day);
            Post(CodeType.NEW_DENTAL_PAYMENT_74, 2, -25m, _day);
            using (var window = new frmDepslip())
            {
                var text = ReportText(window, _day, _day);
                Assert.Contains("Cash\nTotal\n100.00", text);
                Assert.Contains("Check\nTotal\n25.00", text);
            }
        }

        [Fact]
        public void TimeManagement_LeavesOutACancelledAppointment()
        {
            Book(_day.AddHours(9), TAppt.SCHD_CELL_NEW_APPT);
            Book(_day.AddHours(10), TAppt.SCHD_CELL_CANCELLED);
            // the day, chair 1: one appointment of 30 minutes
            using (var window = new TimeManage())
                Assert.EndsWith(_day.ToString("d") + "\n1\n1\n30", ReportText(window, _day, _day));
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DPMS.Business;
using DPMS.Business.Eservices;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.Business.Treatment;
using DPMS.Reports.Forms.Insurance;
using Xunit;

namespace DPMS.Tests.Reports
{
    /// <summary>
    /// The 2024 ADA claim form the program prints for a claim (rptInitialClaim2024.Get, as the claim print
    /// dialog and the insurance window's claim view call it), over a patient, carrier, policy and treatment
    /// saved through the program's classes; its text read back from the laid-out pages.
    /// </summary>
    public class InitialClaimReportTests
    {
        public InitialClaimReportTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        /// <summary>The patient "Claim{tag}, Ann", the carrier "Carrier {tag}" and the patient's primary policy with it.</summary>
        private static void SavePatientCarrierAndPolicy(string tag, out TPat pat, out TInsuranceCarrier carrier, out TInsurancePol pol)
        {
            pat = TPat.NewTPat();
            pat.PatsFirstName = "Ann";
            pat.PatsLastName = "Claim" + tag;
            pat.PatsBirthDate = new DateTime(1980, 1, 2);
            pat.PatsOCADocNumber = 1;
            pat = pat.Save();
            carrier = TInsuranceCarrier.NewTInsuranceCarrier();
            carrier.CarrierName = "Carrier " + tag;
            carrier.CarrierAddress1 = "1 Main St";
            carrier.CarrierCity = "Springfield";
            carrier.CarrierState = "IL";
            carrier.CarrierZIP = "62701";
            carrier.CarrierPhone = "2175550199";
            carrier = carrier.Save();
            pol = TInsurancePol.NewTInsurancePol();
            pol.PolPatientID = pat.PatsNumber;
            pol.PolCarrierID = carrier.CarrierID;
            pol.PolPrimary = true;
            pol.PolEmployeeFirstName = "Sam";
            pol.PolEmployeeLastName = "Sub" + tag;
            pol.PolEmployeeAddress1 = "2 Oak St";
            pol.PolEmployeeCity = "Springfield";
            pol.PolEmployeeState = "IL";
            pol.PolEmployeeZIP = "62701";
            pol.PolEmployeeBirthDate = new DateTime(1955, 6, 7);
            pol.PolEmployeeSSN = "S" + tag;
            pol.PolEmployeeRelationship = "S";
            pol = pol.Save();
        }

        [Fact]
        public void ClaimForm2024_ShowsThePatientTheSubscriberTheCarrierAndEachProcedure_TenToAForm()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var codes = TInsProcCodeList.GetAll();
            var code = (TInsProcCode)((System.ComponentModel.IBindingList)codes).AddNew();
            code.ProcedureCode = "T" + tag.Substring(0, 4);
            code.ProcedureCodeDesc = "Exam " + tag;
            code.ADADesc = "Periodic exam " + tag;
            codes = codes.Save();
            TInsProcCodeList.RefreshCache();
            code = TInsProcCodeList.All.Single(c => c.ProcedureCode == "T" + tag.Substring(0, 4));

            SavePatientCarrierAndPolicy(tag, out var pat, out var carrier, out var pol);

            var plans = new List<TDentalTreatmentPlan>();
            var details = new List<TInsuranceInitialClaimDetail>();
            for (int i = 0; i < 11; i++)
            {
                var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
                plan.TxPatsNumber = pat.PatsNumber;
                plan.TxDate = new DateTime(2026, 3, 1).AddDays(i);
                plan.TxProcNumber = code.ProcedureCodeID;
                plan.TxAmount = 100 + i;
                plan = plan.Save();
                plans.Add(plan);
                var detail = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
                detail.ProcedureTxNumber = plan.TxNumber;
                detail.ProcedureCode = code.ProcedureCode;
                detail.ProcedureDate = plan.TxDate.ToString("MM/dd/yyyy");
                detail.ProcedureAmount = plan.TxAmount;
                details.Add(detail);
            }
            var claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            claim.PatsNumber = pat.PatsNumber;
            claim.PrimaryInsPol = pol.PolicyID;
            claim.TreatmentMethod = "1";
            claim.Accident = string.Empty;
            claim.PlaceOfTreatment = "Office";
            try
            {
                var report = rptInitialClaim2024.Get(claim, details);
                // One claim form per ten procedures, each with the claim's heading.
                var pages = report.Pages.Select(p => p.GetText()).Where(t => t.Contains("Carrier " + tag)).ToList();
                Assert.Equal(2, pages.Count);
                Assert.Contains("Claim" + tag + ", Ann", pages[0]);
                Assert.Contains("Sub" + tag + ", Sam", pages[0]);
                Assert.Contains("S" + tag, pages[0]);
                Assert.Contains(new DateTime(1955, 6, 7).ToShortDateString(), pages[0]);
                Assert.Contains("Carrier " + tag, pages[0]);
                Assert.Contains("Periodic exam " + tag, pages[0]);
                Assert.Contains("03/10/2026", pages[0]);
                Assert.DoesNotContain("03/11/2026", pages[0]);
                Assert.Contains(1045m.ToString("C"), pages[0]);   // 100 + 101 + ... + 109
                Assert.Contains("03/11/2026", pages[1]);
                Assert.Contains(110m.ToString("C"), pages[1]);
            }
            finally
            {
                foreach (var plan in plans) { plan.Delete(); plan.Save(); }
                pol.Delete(); pol.Save();
                carrier.Delete(); carrier.Save();
                pat.Delete(); pat.Save();
                codes = TInsProcCodeList.GetAll();
                codes.Remove(codes.Single(c => c.ProcedureCodeID == code.ProcedureCodeID));
                codes.Save();
                TInsProcCodeList.RefreshCache();
            }
        }

        /// <summary>
        /// The claim print dialog with the 2019 form (J430T) chosen: its BeforePrint handlers are told the 2019
        /// version, as the button's click tells them before the forms are built.
        /// </summary>
        [Fact]
        public void ClaimDialog_2019FormChosen_BeforePrintIsToldThe2019Version()
        {
            using (var dialog = new frmInitialClaimDialog())
            {
                int version = -1;
                dialog.BeforePrint += (s, e) => version = e.ClaimVersion;
                ((DevExpress.XtraEditors.RadioGroup)dialog.Controls.Find("rdgClaimForm", true).Single()).EditValue = "J430T";
                typeof(frmInitialClaimDialog).GetMethod("OnBeforePrint", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, null);
                Assert.Equal((int)InitialClaim.ClaimVersion.CLAIM_2019, version);
            }
        }

        /// <summary>
        /// The Denti-Cal form (rptDentical.Get, as the print dialog and the claim view call it) for a claim line whose
        /// claimed amount differs from the treatment's: the row prints the claimed amount, which the total sums.
        /// </summary>
        [Fact]
        public void DentiCalForm_RowFeeIsTheClaimedAmountTheTotalSums()
        {
            var tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var code = TInsProcCodeList.All.First();
            SavePatientCarrierAndPolicy(tag, out var pat, out var carrier, out var pol);
            var plan = TDentalTreatmentPlan.NewTDentalTreatmentPlan();
            plan.TxPatsNumber = pat.PatsNumber;
            plan.TxDate = new DateTime(2026, 3, 1);
            plan.TxProcNumber = code.ProcedureCodeID;
            plan.TxTooth = "3";
            plan.TxAmount = 123.45m;
            plan = plan.Save();
            var detail = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
            detail.ProcedureTxNumber = plan.TxNumber;
            detail.ProcedureCode = code.ProcedureCode;
            detail.ProcedureAmount = 67.89m;
            var claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            claim.PatsNumber = pat.PatsNumber;
            claim.PrimaryInsPol = pol.PolicyID;
            claim.PlaceOfTreatment = "Office";
            claim.Note = string.Empty;
            try
            {
                var text = string.Join("\n", rptDentical.Get(claim, new List<TInsuranceInitialClaimDetail> { detail }, 0f, false).Pages.Select(p => p.GetText()));
                Assert.Equal(2, text.Split('\n').Count(l => l.Contains(67.89m.ToString("C"))));   // the row and the total
                Assert.DoesNotContain(123.45m.ToString("C"), text);
            }
            finally
            {
                plan.Delete(); plan.Save();
                pol.Delete(); pol.Save();
                carrier.Delete(); carrier.Save();
                pat.Delete(); pat.Save();
            }
        }
    }
}

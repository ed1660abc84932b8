using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DPMS.Business;
using DPMS.Business.Insurance;
using DPMS.Business.Personal;
using DPMS.UI;
using Xunit;

namespace DPMS.Tests.Insurance
{
    /// <summary>
    /// The insurance window (frmInsurance) as the main window opens it for the current patient:
    /// FillForm with the patient's number, then shown. Its carrier, employer, coverage, patient
    /// and policy are saved through the business classes and taken away afterwards.
    /// </summary>
    [Collection("Controls forms")]
    public class InsuranceWindowTests
    {
        public InsuranceWindowTests()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
        }

        [Fact]
        public void PolicyList_ShowsThePatientsSavedPolicy()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            TInsuranceCarrier carrier = null;
            TEmployer employer = null;
            TInsCoverage coverage = null;
            TBillParty family = null;
            TPat patient = null;
            TInsurancePol policy = null;
            frmInsurance form = null;
            try
            {
                carrier = TInsuranceCarrier.NewTInsuranceCarrier();
                carrier.CarrierName = "Carrier " + tag;
                carrier.CarrierAddress1 = "1 Main St";
                carrier.CarrierCity = "Springfield";
                carrier.CarrierState = "IL";
                carrier.CarrierZIP = "62701";
                carrier.CarrierPhone = "2175550100";
                carrier = carrier.Save();
                employer = TEmployer.NewTEmployer();
                employer.EmployerName = "Employer " + tag;
                employer = employer.Save();
                coverage = TInsCoverage.NewTInsCoverage();
                coverage.CarrierID = carrier.CarrierID;
                coverage.EmployerID = employer.EmployerID;
                coverage.GroupNumber = "G" + tag;
                coverage.GroupName = "Group " + tag;
                coverage = coverage.Save();
                family = TBillParty.StartNewTBillParty("Policy", "Holder" + tag, "1 Main St", "Springfield", "IL", "62701", "2175550101").Save();
                patient = TPat.NewTPat();
                patient.PatsFirstName = "Policy";
                patient.PatsLastName = "Holder" + tag;
                patient.PatsBirthDate = new DateTime(1980, 3, 1);
                patient.PatsBillPartyNumber = family.BillPartyNumber;
                patient = patient.Save();
                policy = TInsurancePol.NewTInsurancePol();
                policy.PolPatientID = patient.PatsNumber;
                policy.PolCarrierID = carrier.CarrierID;
                policy.PolEmployerID = employer.EmployerID;
                policy.PolCoverageID = coverage.CoverageID;
                policy.PolicyStatus = InsPolStatus.INS_STATUS_ACTIVE;
                policy.PolEmployeeFirstName = "Sub";
                policy.PolEmployeeLastName = "Scriber" + tag;
                policy.PolEmployeeZIP = "62701";
                policy.PolEmployeeBirthDate = new DateTime(1978, 5, 2);
                policy.PolEmployeeSSN = "S" + tag;
                policy.PolEmployeeRelationship = "S";
                policy = policy.Save();
                form = new frmInsurance();
                form.FillForm(patient.PatsNumber.ToString());
                form.Show();
                Application.DoEvents();

                var policies = (LookUpEdit)typeof(frmInsurance).GetField("cboInsurancePolicies", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("Carrier " + tag + ": Sub Scriber" + tag, policies.Text);
                var subscriber = (TextEdit)typeof(frmInsurance).GetField("txtInsEmployeeLastName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal("Scriber" + tag, subscriber.Text);
            }
            finally
            {
                form?.Dispose();
                if (policy != null)
                    TInsurancePol.DeleteTInsurancePol(policy.PolicyID);
                if (patient != null)
                {
                    var stored = TPat.GetByPatsNumber(patient.PatsNumber);
                    stored.Delete();
                    stored.Save();
                }
                if (family != null)
                {
                    family.Delete();
                    family.Save();
                }
                if (coverage != null)
                    TInsCoverage.DeleteTInsCoverage(coverage.CoverageID);
                if (employer != null)
                    TEmployer.DeleteTEmployer(employer.EmployerID);
                if (carrier != null)
                    TInsuranceCarrier.DeleteTInsuranceCarrier(carrier.CarrierID);
            }
        }

        /// <summary>
        /// The claim menu offers "Switch To Paper" only when the electronic claim, set to paper, is
        /// valid (frmInsurance's claim grid menu); a claim filed days ago was sent at an end of day.
        /// </summary>
        [Fact]
        public void ElectronicClaimFiledDaysAgo_IsNotValidOnPaper()
        {
            var claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            claim.TreatmentMethod = "1";
            claim.FilingDateTime = DateTimer.Today.AddDays(-3);
            claim.TypeOfFiling_Enum = ClaimFilingTypes.Electronic;
            claim = claim.Save();
            try
            {
                claim.TypeOfFiling_Enum = ClaimFilingTypes.Paper;
                Assert.False(claim.IsValid);
            }
            finally
            {
                TInsuranceInitialClaim.DeleteTInsuranceInitialClaim(claim.ClaimNumber);
            }
        }

        /// <summary>
        /// The verification of benefits (opened from the insurance window for a coverage): its two
        /// posterior-composite boxes, bound together, write false to the one not checked.
        /// </summary>
        [Fact]
        public void VerificationOfBenefits_CheckedDowngraded_StaysWhenPaidAtFullIsUnchecked()
        {
            var benefits = new VerificationOfBenefits(TInsCoverage.NewTInsCoverage(), 0);

            benefits.DowngradedToAltBenefit = true;
            benefits.PaidAtFullBenefit = false;

            Assert.True(benefits.DowngradedToAltBenefit);
        }
    }
}

using DPMS.Business.Insurance;
using Xunit;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// A line of an insurance check, as the check screen builds it from a filed claim detail and
    /// recalculates it through the coverage estimator.
    /// </summary>
    public class CheckLineTests
    {
        private static InsuranceCheckDetail Line()
        {
            var claimDetail = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
            claimDetail.ProcedureAmount = 200m;
            claimDetail.InsCoveredAmt = 150m;
            claimDetail.Deductible = 50m;
            claimDetail.BenefitPercent = 80;
            claimDetail.AmtExpected = 80m;
            claimDetail.FeeScheduleID = 3;
            claimDetail.FilingPolicyType = 1;
            var policy = TInsurancePol.NewTInsurancePol();
            return new InsuranceCheckDetail(claimDetail, policy, 42, 7, "frontdesk", 1);
        }

        [Fact]
        public void CheckLine_FromTheClaim_PaysTheExpectedAmount_AndWritesOffTheFeeSchedule()
        {
            var line = Line();

            Assert.Equal(80m, line.PaymentAmt);
            Assert.Equal(50m, line.InsuranceDiscount);        // 200 fee, 150 covered by the schedule
            Assert.Equal(70m, line.RemainingPatientPortion);  // 200 - 80 - 50
            Assert.True(line.IsPymtAmtValid);
        }

        [Fact]
        public void EditedDeductible_RecalculatesTheInsurancePortionToSave()
        {
            var line = Line();
            var details = line.GetDetails();
            details.Deductible = 0m;

            InsuranceCoverageEstimator.CalculatePackage(details);
            line.SetDetails(details);

            Assert.Equal(120m, line.InsurancePortion);        // 150 * 80 %
            Assert.Equal(120m, line.InsExpectedAmt);
            Assert.Equal(0m, line.PatsDeductible);
        }

        [Fact]
        public void Payment_AboveTheFee_IsNotValid()
        {
            var line = Line();
            line.PaymentAmt = 250m;

            Assert.False(line.IsPymtAmtValid);
        }
    }
}

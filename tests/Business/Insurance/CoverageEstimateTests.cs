using DPMS.Business;
using DPMS.Business.Insurance;
using Xunit;
using ICEDetail = DPMS.Business.Insurance.InsuranceCoverageEstimator.ICEDetail;

namespace DPMS.Tests.Business
{
    /// <summary>
    /// The insurance coverage estimate of one procedure line: what insurance is expected to pay,
    /// and the fee-schedule write-off.
    /// </summary>
    public class CoverageEstimateTests
    {
        private static ICEDetail Line(decimal coverage, decimal notPayable, decimal deductible, decimal copay, int benefitPercent)
        {
            return new ICEDetail
            {
                CoverageAmount = coverage,
                NotPayableAmount = notPayable,
                Deductible = deductible,
                CoPayAmount = copay,
                BenefitPercent = benefitPercent,
            };
        }

        [Fact]
        public void Estimate_ExpectsCoverageLessDeductionsAtTheBenefitPercent()
        {
            var line = Line(200m, 20m, 50m, 0m, 80);

            InsuranceCoverageEstimator.CalculatePackage(line);

            // (200 - 20 - 50 - 0) * 80 %
            Assert.Equal(104.00m, line.AmountExpected);
        }

        [Fact]
        public void Estimate_RoundsToCentsAndDoesNotFloorAtZero()
        {
            // 10.05 * 50 % = 5.025, rounded half to even
            Assert.Equal(5.02m, InsuranceCoverageEstimator.CalculateInsPortion(10.05m, 0m, 0m, 0m, 50));
            // a deductible larger than the coverage gives a negative portion
            Assert.Equal(-40.00m, InsuranceCoverageEstimator.CalculateInsPortion(50m, 0m, 100m, 0m, 80));
        }

        [Fact]
        public void DeniedLine_ExpectsNothing_OverriddenLine_KeepsTheTypedAmount()
        {
            var denied = Line(200m, 0m, 0m, 0m, 80);
            denied.AmountExpected = 75m;
            denied.Deny = true;
            InsuranceCoverageEstimator.CalculatePackage(denied);
            Assert.Equal(0m, denied.AmountExpected);

            var overridden = Line(200m, 0m, 0m, 0m, 80);
            overridden.AmountExpected = 75m;
            overridden.Override = true;
            InsuranceCoverageEstimator.CalculatePackage(overridden);
            Assert.Equal(75m, overridden.AmountExpected);
        }

        [Fact]
        public void TypedInsurancePortion_SetsOverride_UnlessItIsTheComputedOne()
        {
            var line = Line(100m, 0m, 0m, 0m, 50);

            line.AmountExpected = 60m;
            InsuranceCoverageEstimator.CalculatePackageFromInsPor(line);
            Assert.True(line.Override);
            Assert.Equal(60m, line.AmountExpected);

            line.AmountExpected = 50m;
            InsuranceCoverageEstimator.CalculatePackageFromInsPor(line);
            Assert.False(line.Override);
        }

        [Fact]
        public void WriteOff_OnlyForThePrimaryWithAFeeScheduleAndCoverage_NeverNegative()
        {
            Assert.Equal(30m, InsuranceCoverageEstimator.CalculateInsDiscount(true, true, 150m, 120m));
            Assert.Equal(0m, InsuranceCoverageEstimator.CalculateInsDiscount(true, true, 150m, 180m));
            Assert.Equal(0m, InsuranceCoverageEstimator.CalculateInsDiscount(false, true, 150m, 120m));
            Assert.Equal(0m, InsuranceCoverageEstimator.CalculateInsDiscount(true, false, 150m, 120m));
            Assert.Equal(0m, InsuranceCoverageEstimator.CalculateInsDiscount(true, true, 150m, 0m));
        }

        [Fact]
        public void PostingALineTwice_UpdatesItsClaimLine_InsteadOfAddingAnother()
        {
            ADOHelper.SetConnectionString("Data Source=127.0.0.1,1433;Initial Catalog=DPMS;User ID=dpms;Password=dpms");
            var claim = TInsuranceInitialClaim.NewTInsuranceInitialClaim();
            claim.TreatmentMethod = "1";
            claim.FilingDateTime = DateTimer.Today;
            claim = claim.Save();
            try
            {
                var detail = TInsuranceInitialClaimDetail.NewTInsuranceInitialClaimDetail();
                detail.ProcedureClaimNum = claim.ClaimNumber;
                detail.ProcedureAmount = 200m;
                var line = Line(200m, 0m, 0m, 0m, 80);
                line.Source = detail;
                InsuranceCoverageEstimator.CalculatePackage(line);
                line.Post();
                line.Deductible = 50m;
                InsuranceCoverageEstimator.CalculatePackage(line);
                line.Post();

                var saved = TInsuranceInitialClaimDetailList.GetByClaimNumber(claim.ClaimNumber);
                Assert.Single(saved);
                Assert.Equal(120m, saved[0].AmtExpected);   // (200 - 50) * 80 %
            }
            finally
            {
                foreach (var row in TInsuranceInitialClaimDetailList.GetByClaimNumber(claim.ClaimNumber))
                    TInsuranceInitialClaimDetail.DeleteTInsuranceInitialClaimDetail(row.DetailID);
                TInsuranceInitialClaim.DeleteTInsuranceInitialClaim(claim.ClaimNumber);
            }
        }
    }
}

/*
 * Declares the IInsuranceInitialClaimService implementation, which adds no members.
 */
namespace DPMS.Business.Insurance
{
    public class InsuranceInitialClaimService : IInsuranceInitialClaimService
    {
    }
}

/*
 * Internal class implementing IInsuranceInitialClaimDetailService, declaring no members of its
 * own.
 */
namespace DPMS.Business.Insurance.Services {
    internal class InsuranceInitialClaimDetailsService : IInsuranceInitialClaimDetailService {
    }
}

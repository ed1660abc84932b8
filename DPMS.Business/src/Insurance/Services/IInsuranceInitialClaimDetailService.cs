namespace DPMS.Business.Insurance.Services {
    /// <summary>
    /// Service of initial claim details; it has no members of its own yet.
    /// </summary>
    internal interface IInsuranceInitialClaimDetailService {
    }
}

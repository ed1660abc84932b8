namespace DPMS.Business.Insurance
{
    /// <summary>
    /// Service of initial claims; it has no members of its own yet.
    /// </summary>
    public interface IInsuranceInitialClaimService
    {
    }
}

/*
 * Claim record states, with separate codes for the old and new versions of an amended claim.
 */
namespace DPMS.Business.Insurance
{
    public enum ClaimStatus
    {
        CLAIM_ACTIVE = 0,
        CLAIM_DELETED = 1,
        CLAIM_AMENDED_OLD = 2,
        CLAIM_AMENDED_NEW = 3
    }
}
